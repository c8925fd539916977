/*
 * Drives a player-controlled car: Start picks one of four wheel model sets and a sideways grip
 * value from settings on a persistent "Dont_destroy" object, and FixedUpdate turns keyboard axes
 * into front-wheel torque, steering and brake torque on WheelColliders. FixedUpdate then updates
 * the lights, the exhaust, a speed readout, a 16-cell speed bar, the spinning wheel models and the
 * skid sound and tyre traces. Engine power, top speed and reverse speed are read from that
 * settings object on every physics step, chosen by the _this_car1 or _this_car2 flag. FixedUpdate
 * does nothing until _start_game is set from outside. Bonus and platform flags push the rigidbody
 * while they are set, and Bonus_Speed or Jump_Platform clears them half a second later.
 * Metod_start_time starts a once-per-second stopwatch and a two-second running average of speed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Steamworks;

/// <summary>
/// Expects a Rigidbody and a Sounds component on the same object, and at least two front and two
/// back WheelColliders, because indexes 0 and 1 are used directly throughout.
/// </summary>
public class Car : MonoBehaviour
{
    /// <summary>
    /// The front colliders get both the motor torque and the steer angle, so the car is front-wheel
    /// driven. Start also indexes this array with the length of the chosen front model set, so it
    /// needs at least as many colliders as that set has models.
    /// </summary>
    public WheelCollider[] frontCols;//машины
    /// <summary>
    /// Start overwrites entries 0 and 1 with the transforms of the chosen wheel model set. The
    /// values assigned in the scene only stay when the saved set index is outside 0 to 3.
    /// </summary>
    public Transform[] dataFront;//компесация
    /// <summary>
    /// The rear colliders only ever get brake torque from this script. backCol[0]'s rpm and radius
    /// feed the speedometer, and both rear colliders are ground-tested for skid detection.
    /// </summary>
    public WheelCollider[] backCol;//машины 
    public Transform[] dataBack;//компесация
    /// <summary>
    /// Start applies its local position as the rigidbody's centre of mass.
    /// </summary>
    public Transform centerOfMass;//центр массы
    private Sounds sound;//передача всех звуков с мотора машины
    public float float_hAxis;//метод руля
    public float float_rpm_f_l_wheel; //право лево 
    public float float_rpm_f_r_wheel; //право лево 
    public float float_motor_torque_f_r_wheel;
    public float float_motor_torque_f_l_wheel;
    /// <summary>
    /// Absolute value of real_speedometer, recomputed each physics step. It drives the text
    /// readout, the speed bar, the top-speed checks and the average-speed samples.
    /// </summary>
    public float speedometer; //скорость
    /// <summary>
    /// Signed, rounded speed from backCol[0]: positive when rolling forward and negative in
    /// reverse. The light and brake logic under reverse input branches on its sign.
    /// </summary>
    public float real_speedometer; //скорость_2
    public bool _break;
    public bool _drive_back;
    public float _brakeTorque_0;
    public Text _text_speed;//текст
    /// <summary>
    /// Set whenever torque is cut at a forward or reverse limit. While it is set, the forward limit
    /// branch does not reapply torque, and only that branch clears it.
    /// </summary>
    public bool speed_max_rpm;//блок на максимальную скорость для джойстика
    /// <summary>
    /// Mirrors the held "Jump" button on each physics step. While it is true, the hard-brake block
    /// runs instead of the release block.
    /// </summary>
    public bool brakeButton;//торма
    public GameObject stop_light;//задний свет машины
    public GameObject back_light; //задний свет машины
    /// <summary>
    /// Magnitude of sideways slip from the last grounded rear-wheel test. A value above 0.25 counts
    /// as a skid.
    /// </summary>
    public float float_sidewaysSlip;//боковая скорость для дрифта
    /// <summary>
    /// Magnitude of forward slip from the end-of-step ground test, with the same 0.25 skid
    /// threshold.
    /// </summary>
    public float float_forwardwaysSlip;
    /// <summary>
    /// Selects which of the two per-car settings on Dont_Destroy apply. In FixedUpdate car1 is
    /// tested first, so if both flags are set car1's power and limits win. In Start the car2 block
    /// runs last, so its wheel set wins there.
    /// </summary>
    public bool _this_car1;
    public bool _this_car2;
    /// <summary>
    /// Gate for all of FixedUpdate. Until it is set, input is ignored and this script applies no
    /// torque, brakes or steering.
    /// </summary>
    public bool _start_game;
    /// <summary>
    /// Four alternative wheel model sets, 0 to 3, with a front and a back array for each. For a
    /// saved value of 0 to 3, Start activates that one set and hides the other three.
    /// </summary>
    public GameObject[] wheels0_front;
    public GameObject[] wheels0_back;
    public GameObject[] wheels1_front;
    public GameObject[] wheels1_back;
    public GameObject[] wheels2_front;
    public GameObject[] wheels2_back;
    public GameObject[] wheels3_front;
    public GameObject[] wheels3_back;
    /// <summary>
    /// The sixteen speed-bar cells, indexes 0 to 15. FixedUpdate addresses every cell by a literal
    /// index, so the array needs at least 16 entries.
    /// </summary>
    public GameObject[] cell_speed;
    /// <summary>
    /// Found by name in Start. Click_Camera changes its distance and height.
    /// </summary>
    public SmoothFollow scr_smooth_f;
    public bool camera_two_mode;
    /// <summary>
    /// Working copy of frontCols[0]'s sideways friction curve. Only extremumValue is changed before
    /// the copy is written into the active colliders, so every other curve setting comes from that
    /// first front wheel.
    /// </summary>
    private WheelFrictionCurve fc;
    /// <summary>
    /// Drift latch. It is set on the first step that slip passes 0.25, so one trace object spawns
    /// per skid instead of one per step. It is cleared once sideways slip drops to 0.25 or below.
    /// </summary>
    public bool _bool_drift;
    /// <summary>
    /// Prefab cloned at traces_point's position and rotation each time a new drift starts.
    /// </summary>
    public GameObject traсes;//след от шин
    public Transform traces_point;//место у шины где будет след
    /// <summary>
    /// While true, FixedUpdate pushes the car forward with a force of 15000 on every step.
    /// Bonus_Speed clears it after 0.5 s.
    /// </summary>
    public bool bonus_speed;
    /// <summary>
    /// While true, FixedUpdate pushes the car upward with a force of 30000 on every step.
    /// Jump_Platform clears it after 0.5 s.
    /// </summary>
    public bool jump_platform;
    public ParticleSystem exhaust_gas;//выхлоп двигателя у угонщика

    public Text text_stopwatch;
    /// <summary>
    /// Whole seconds counted since Metod_start_time, advanced by Start_Stopwath.
    /// </summary>
    public int time_stopwach;
    /// <summary>
    /// Checked after each tick is counted, so setting it still lets the current second finish and
    /// be shown.
    /// </summary>
    public bool stop_stopwach;
    private Panel_Finish panel_finish;
    /// <summary>
    /// One rounded speed sample every 2 s since Metod_start_time. It is never cleared here, so the
    /// average covers the whole run.
    /// </summary>
    public List<int> average_speed;
    public Text text_average_speed;
    public Text text_point_drift;
    private int summ;
    /// <summary>
    /// Maximum steer angle in degrees: a horizontal input of 1 gives 30 and -1 gives -30, for both
    /// the colliders and the wheel models.
    /// </summary>
    private float sideSpeed = 30.0f; //машины
    public float breakSpeed = 200.0f;//скорость торможения и остановки машины
    /// <summary>
    /// Looked up by name once in Start, so the object must exist when this car starts. Its
    /// Dont_Destroy component is fetched again at each use.
    /// </summary>
    private GameObject dont_destroy;

    /// <summary>
    /// Runs once before the first physics step. The settings object, frontCols[0] and the
    /// centerOfMass transform must all be assigned or present by then.
    /// </summary>
    void Start()//при запуске первого кадра
    {
        // GameObject.Find returns null when no active object has this name, and the next line
        // would then throw.
        dont_destroy = GameObject.Find("Dont_destroy");
        dont_destroy.GetComponent<Dont_Destroy>().music_low_volume();

        // The transform's local position is used as is, so the centre-of-mass marker has to be a
        // direct child of this car for the point to line up.
        GetComponent<Rigidbody>().centerOfMass = centerOfMass.localPosition;//отдельная точка называущаяся центр массы и относительно которой будут применяться все силы 
        sound = GetComponent<Sounds>();//привязка со звуков 
        scr_smooth_f = GameObject.Find("Main Camera").GetComponent<SmoothFollow>();
        // WheelFrictionCurve is a struct, so this is a copy. Changes to fc reach a collider only
        // when fc is assigned back, as each chosen set's loops do below.
        fc = frontCols[0].sidewaysFriction;

        // Car1 grip levels: module 0 gives extremumValue 0.25, 1 gives 0.45, 2 gives 0.65 and 3
        // gives 1. A higher extremum means more sideways grip before the tyre slides, so module 0
        // drifts most easily.
        if (_this_car1)
        {
            if (dont_destroy.GetComponent<Dont_Destroy>().car1_now_extremum_value_modul == 0)//0 1 2 3
            {
                fc.extremumValue = 0.25f;//!данные для drift угонщика

                // The loop runs over the model array's length but also writes frontCols[i], so
                // each model in the active front set needs a matching front collider at the same
                // index.
                for (int i = 0; i < wheels0_front.Length; i++)//передний колёсы машины угонщика
                {
                    wheels0_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;//боковое трение передних колёс
                }
                for (int i = 0; i < wheels0_back.Length; i++)//задний колёсы машины
                {
                    wheels0_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                // Only the first two models of each set are tied to the visual spin and steering
                // in FixedUpdate, so each set needs at least two front and two back models.
                dataFront[0] = wheels0_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels0_front[1].transform;
                dataBack[0] = wheels0_back[0].transform;
                dataBack[1] = wheels0_back[1].transform;

            }
            else if (dont_destroy.GetComponent<Dont_Destroy>().car1_now_extremum_value_modul == 1)
            {
                fc.extremumValue = 0.45f;//!данные для drift угонщика 
              
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                dataFront[0] = wheels1_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels1_front[1].transform;
                dataBack[0] = wheels1_back[0].transform;
                dataBack[1] = wheels1_back[1].transform;
            }

            else if (dont_destroy.GetComponent<Dont_Destroy>().car1_now_extremum_value_modul == 2)
            {
                fc.extremumValue = 0.65f;//!данные для drift угонщика 
               
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                dataFront[0] = wheels2_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels2_front[1].transform;
                dataBack[0] = wheels2_back[0].transform;
                dataBack[1] = wheels2_back[1].transform;
            }
            else if (dont_destroy.GetComponent<Dont_Destroy>().car1_now_extremum_value_modul == 3)
            {
                fc.extremumValue = 1f;//!данные для drift угонщика 
              
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                dataFront[0] = wheels3_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels3_front[1].transform;
                dataBack[0] = wheels3_back[0].transform;
                dataBack[1] = wheels3_back[1].transform;
            }
        }

        // Car2 follows the same shape as car1 with its own module value: 0 gives 0.35, 1 gives
        // 0.55, 2 gives 0.65 and 3 gives 1.
        if (_this_car2)
        {
            if (dont_destroy.GetComponent<Dont_Destroy>().car2_now_extremum_value_modul == 0)//0 1 2 3
            {
                fc.extremumValue = 0.35f;//!данные для drift угонщика 
               
                for (int i = 0; i < wheels0_front.Length; i++)//передний колёсы машины угонщика
                {
                    wheels0_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;//боковое трение передних колёс
                }
                for (int i = 0; i < wheels0_back.Length; i++)//задний колёсы машины
                {
                    wheels0_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                dataFront[0] = wheels0_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels0_front[1].transform;
                dataBack[0] = wheels0_back[0].transform;
                dataBack[1] = wheels0_back[1].transform;

            }
            else if (dont_destroy.GetComponent<Dont_Destroy>().car2_now_extremum_value_modul == 1)
            {
                fc.extremumValue = 0.55f;//!данные для drift угонщика 
               
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                dataFront[0] = wheels1_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels1_front[1].transform;
                dataBack[0] = wheels1_back[0].transform;
                dataBack[1] = wheels1_back[1].transform;
            }

            else if (dont_destroy.GetComponent<Dont_Destroy>().car2_now_extremum_value_modul == 2)
            {
                fc.extremumValue = 0.65f;//!данные для drift угонщика 
                
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(false);
                }
                dataFront[0] = wheels2_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels2_front[1].transform;
                dataBack[0] = wheels2_back[0].transform;
                dataBack[1] = wheels2_back[1].transform;
            }
            else if (dont_destroy.GetComponent<Dont_Destroy>().car2_now_extremum_value_modul == 3)
            {
                fc.extremumValue = 1f;//!данные для drift угонщика 
               
                for (int i = 0; i < wheels0_front.Length; i++)
                {
                    wheels0_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels0_back.Length; i++)
                {
                    wheels0_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_front.Length; i++)
                {
                    wheels1_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels1_back.Length; i++)
                {
                    wheels1_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_front.Length; i++)
                {
                    wheels2_front[i].SetActive(false);
                }
                for (int i = 0; i < wheels2_back.Length; i++)
                {
                    wheels2_back[i].SetActive(false);
                }
                for (int i = 0; i < wheels3_front.Length; i++)
                {
                    wheels3_front[i].SetActive(true);
                    frontCols[i].sidewaysFriction = fc;
                }
                for (int i = 0; i < wheels3_back.Length; i++)
                {
                    wheels3_back[i].SetActive(true);
                    backCol[i].sidewaysFriction = fc;
                }
                dataFront[0] = wheels3_front[0].transform;//модели колёс для вращения
                dataFront[1] = wheels3_front[1].transform;
                dataBack[0] = wheels3_back[0].transform;
                dataBack[1] = wheels3_back[1].transform;
            }
        }
    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding "c" toggles the
        // camera once.
        if (Input.GetKeyDown("c"))//смена камеры
        {
            Click_Camera();
        }
    }

    /// <summary>
    /// The order of steps matters. Torque is first set from input and may then be cut to 0 by the
    /// forward or reverse limit. Brake torque set in the coasting or reverse branch may then be
    /// overwritten by the brake or release block. A skid level set by the sideways check may be
    /// replaced by the forward-slip check at the end.
    /// </summary>
    void FixedUpdate()//вызывается каждый кадр перед тем как происходит расчет “физического” движка – то есть в этом методе мы описываем создание и работу различных сил
    {
        if (_start_game)
        {

            // Both axes run from -1 to 1. The sign of the vertical axis picks the forward,
            // coasting or reverse branch below.
            float float_vAxis = Input.GetAxis("Vertical");//ось Y (вперёд-назад) = движение стрелок и движение WASD
            // This is a local declaration, and the steer angles and model angles below use this
            // local.
            float float_hAxis = Input.GetAxis("Horizontal");//ось X (вправо-влево) = движение стрелок и движение WASD
            brakeButton = Input.GetButton("Jump");//Торма
            // Read before this step's torque is written below, so these fields show the torque and
            // rpm left over from the previous physics step.
            float_motor_torque_f_r_wheel = frontCols[0].motorTorque;//вращение передних правых колёс
            float_motor_torque_f_l_wheel = frontCols[1].motorTorque;//вращение передних левых колёс
            float_rpm_f_l_wheel = frontCols[0].rpm;//вращение передних правых колёс
            float_rpm_f_r_wheel = frontCols[1].rpm;//вращение передних левых колёс
            // Worked example: at an rpm of 600 and a radius of 0.37, 600 * 0.37 = 222, and 222 /
            // 3.704 ≈ 59.9, which rounds to 60. The sign follows the rpm, so rolling backwards
            // gives a negative value.
            real_speedometer = Mathf.Round(backCol[0].rpm * backCol[0].radius / 3.704f);//данные с заднего левого колесса машины
            speedometer = Mathf.Abs(real_speedometer);
            _text_speed.text = "" + speedometer;
            // Kept only for display. Nothing else in this class reads it.
            _brakeTorque_0 = frontCols[0].brakeTorque;//сила торможения переднего колеса машины

            // Base torque is the axis value times the car's maximum engine power. Full forward
            // gives full power, and full reverse gives the same power with a negative sign, on
            // both front wheels equally.
            if (_this_car1)
            {
                frontCols[0].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car1_max_engine_power; //входные данные угонщика для Lamborghini_Aventador
                frontCols[1].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car1_max_engine_power;

            }
            else if (_this_car2)
            {
                frontCols[0].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car2_max_engine_power; //входные данные угонщика для Lamborghini_Aventador
                frontCols[1].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car2_max_engine_power;
            }


            //*НАЖАТА КНОПКА ВПЕРЕД*


            if (float_vAxis > 0f)//нажата кнопка вперед
            {
                if (stop_light.activeSelf)//если фонарь на машине меняет цвет
                {
                    stop_light.SetActive(false);//стоп лайт меняет цвет убираем
                }
                if (back_light.activeSelf)//если фонарь на машине меняет цвет
                {
                    back_light.SetActive(false);//задний лайт выключаеться 
                }

                exhaust_gas.maxParticles = 5; //количество частиц выхлопа
                exhaust_gas.startSize = 0.58f; //размер выхлопа
                if (_this_car1)
                {
                    // Example with a top speed of 60: at a real speed of 61, torque is cut to 0
                    // and the flag is set. The outer test uses the magnitude, so the inner else-if
                    // is reached only when the real speed is -61 or lower, meaning the car is
                    // rolling backwards fast while forward is held. Below 61 the outer test fails
                    // and the base torque set above stands.
                    if (speedometer > dont_destroy.GetComponent<Dont_Destroy>().car1_max_speed)//присоздании угонщика максимальная скорость
                    {
                        if (real_speedometer > dont_destroy.GetComponent<Dont_Destroy>().car1_max_speed)//есл машина достигла своей скорости 
                        {
                            speed_max_rpm = true;//блок на увеличение пока достигла скорости
                            frontCols[0].motorTorque = 0f; //сила первого переднего колеса = запрет на движение на 0
                            frontCols[1].motorTorque = 0f;//сила второго переднего колеса = запрет на движение на 0
                        }
                        else if (real_speedometer < dont_destroy.GetComponent<Dont_Destroy>().car1_max_speed)//если машина достигла меньшей скорости 
                        {
                            if (!speed_max_rpm)
                            {
                                frontCols[0].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car1_max_engine_power; // float_v сами даём картине ускоряться передним колёсам
                                frontCols[1].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car1_max_engine_power;
                            }
                            speed_max_rpm = false;//снимаем блок
                        }
                    }
                }

                else if (_this_car2)
                {

                    if (speedometer > dont_destroy.GetComponent<Dont_Destroy>().car2_max_speed)
                    {
                        if (real_speedometer > dont_destroy.GetComponent<Dont_Destroy>().car2_max_speed)
                        {
                            speed_max_rpm = true;//блок на увеличение пока достигла скорости 
                            frontCols[0].motorTorque = 0f;
                            frontCols[1].motorTorque = 0f;
                        }
                        else if (real_speedometer < dont_destroy.GetComponent<Dont_Destroy>().car2_max_speed)
                        {
                            if (!speed_max_rpm)
                            {
                                frontCols[0].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car2_max_engine_power;
                                frontCols[1].motorTorque = float_vAxis * dont_destroy.GetComponent<Dont_Destroy>().car2_max_engine_power;
                            }
                            speed_max_rpm = false;
                        }
                    }

                }



            }

            //если игрок не нажимает на клавиши *вперед-назад*
            else if (float_vAxis == 0f)
            {
                if (stop_light.activeSelf)
                {
                    stop_light.SetActive(false);
                }
                if (back_light.activeSelf)
                {
                    back_light.SetActive(false);
                }
                exhaust_gas.maxParticles = 1; //количество частиц выхлопа
                exhaust_gas.startSize = 0.34f; //размер выхлопа
                if (!brakeButton)
                {
                    backCol[0].brakeTorque = 50f; // свойство  отвечающее за торможение(фрикцион торможения)
                    backCol[1].brakeTorque = 50f;
                    frontCols[0].brakeTorque = 10f;//*фрикцион торможения передних колёс*
                    frontCols[1].brakeTorque = 10f;
                }
            }


            //*НАЖАТА КНОПКА НАЗАД*


            else if (float_vAxis < 0f)//данная строка кода про видимость фонарей при замедлении машины
            {
                if (real_speedometer > 0f)
                {
                    if (!stop_light.activeSelf)
                    {
                        stop_light.SetActive(true);
                    }
                    exhaust_gas.maxParticles = 1;
                    exhaust_gas.startSize = 0.34f;
                }
                // Once rolling backwards, the reverse light replaces the stop light and the
                // exhaust grows. At 0 or forward speed, the reverse light is turned off.
                if (real_speedometer < 0f)
                {
                    if (!back_light.activeSelf)
                    {
                        back_light.SetActive(true);//задний лайт включается 
                    }
                    if (stop_light.activeSelf)
                    {
                        stop_light.SetActive(false);
                    }
                    exhaust_gas.maxParticles = 2;//выхлоп больше при движении задним ходом
                    exhaust_gas.startSize = 0.45f;
                }
                else if (back_light.activeSelf)
                {
                    back_light.SetActive(false);
                }
                // At a speed of 2 or below, which includes all backward motion, the brakes are
                // released so the negative torque can drive the car backwards. Above 2 the brake
                // torque is left as it was.
                if (real_speedometer <= 2f)
                {
                    backCol[0].brakeTorque = 0f;// свойство  отвечающее за торможение(фрикцион торможения)
                    backCol[1].brakeTorque = 0f;
                    frontCols[0].brakeTorque = 0f;
                    frontCols[1].brakeTorque = 0f;

                    if (_this_car1)
                    {

                        // The reverse limit is checked on magnitude. For example, with a reverse
                        // limit of 20, a speed of 21 cuts torque to 0. The flag set here is
                        // cleared only by the forward branch.
                        if (speedometer > dont_destroy.GetComponent<Dont_Destroy>().car1_max_backspeed)//если скорость больше чем мах. скорость заднего хода | своё ограние заднего хода для каждого автомобиля
                        {
                            speed_max_rpm = true;
                            frontCols[0].motorTorque = 0f;
                            frontCols[1].motorTorque = 0f;
                        }
                    }
                    else if (_this_car2)
                    {
                        if (speedometer > dont_destroy.GetComponent<Dont_Destroy>().car2_max_backspeed)
                        {
                            speed_max_rpm = true;
                            frontCols[0].motorTorque = 0f;
                            frontCols[1].motorTorque = 0f;
                        }
                    }

                }
            }

            //*ДОП ФУНКЦИЯ машины*

            if (bonus_speed)//добор скорости
            {
                Debug.Log("AddForce bonus_speed");
                GetComponent<Rigidbody>().AddForce(this.transform.forward * 15000);//силы применяемы к обьекту для ENGINE
            }
            // Same pattern as the speed bonus, pointing along the car's up axis and with twice the
            // force.
            if (jump_platform)//платформа подьема
            {
                Debug.Log("AddForce jump platform");
                GetComponent<Rigidbody>().AddForce(this.transform.up * 30000);
            }

            //*КНОПКА ТОРМОЗ*

            if (brakeButton)//при нажатии клавиши ТОРМОЗ
            {
                backCol[0].brakeTorque = 9000f;
                backCol[1].brakeTorque = 9000f;
                frontCols[0].brakeTorque = 1000f;
                frontCols[1].brakeTorque = 1000f;
                if (!stop_light.activeSelf)//включаем стоп-сигнал
                {
                    stop_light.SetActive(true);
                }
                if (back_light.activeSelf)
                {
                    back_light.SetActive(false);
                }
                cell_speed[0].SetActive(false); //при торможении все красные заряды гаснут
                cell_speed[1].SetActive(false);
                cell_speed[2].SetActive(false);
                cell_speed[3].SetActive(false);
                cell_speed[4].SetActive(false);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);
            }
            else//если клавиша не нажата
            {
                // Uses the sideways slip stored by the previous step's ground test, because
                // float_sidewaysSlip is refreshed further down in this step.
                if (float_sidewaysSlip <= 0.25f && _bool_drift)//если автомобиль не делает дрифт
                {
                    _bool_drift = false;//дрифт отключился и начал двигацца дальше
                }
                // The -0.001 bound lets both zero and forward input through, so the brakes are
                // released unless reverse is held. While reverse is held, brake torque stays as
                // the reverse branch left it.
                if (float_vAxis > -0.001f)//если кнопка назад не зажата
                {
                    backCol[0].brakeTorque = 0f;// свойство  отвечающее за торможение
                    backCol[1].brakeTorque = 0f;
                    frontCols[0].brakeTorque = 0f;
                    frontCols[1].brakeTorque = 0f;

                }
                // The stop light is kept on only while reverse is held, so it shows for braking by
                // reverse input.
                if (stop_light.activeSelf && float_vAxis >= 0f)
                {
                    stop_light.SetActive(false);
                }

            }
            // Silences the skid sound when stopped or reversing. The slip checks below can start
            // it again in the same step.
            if (real_speedometer <= 0f)
            {
                sound.playSkid(0f);//скрыть скид
            }


            //*Повороты*


            frontCols[0].steerAngle = float_hAxis * sideSpeed; //!управление колёсами left 
            frontCols[1].steerAngle = float_hAxis * sideSpeed; //!управление колёсами right

            //*КАРТИНКИ асчитают скорость движения машины*
            //*реальная скорость автомобиля с бэка*

            if (_this_car1)
            {
                // Each model spins about its local z axis by rpm * deltaTime * 3 degrees. Inside
                // FixedUpdate, Time.deltaTime returns the fixed step, so at 600 rpm and a 0.02 s
                // step that is 36 degrees. The back-right model uses the negated rpm, so it turns
                // with the opposite sign on its own z axis.
                dataFront[0].Rotate(0, 0, frontCols[0].rpm * Time.deltaTime * 3); //вращение картинки car 
                dataFront[1].Rotate(0, 0, frontCols[1].rpm * Time.deltaTime * 3);
                dataBack[0].Rotate(0, 0, backCol[0].rpm * Time.deltaTime * 3);
                dataBack[1].Rotate(0, 0, -backCol[1].rpm * Time.deltaTime * 3);
                // The y angle is overwritten with the same angle as the collider steer, while x
                // and z are kept. This keeps the spin on z and the steering on y from adding up
                // over time.
                dataFront[0].localEulerAngles = new Vector3(dataFront[0].localEulerAngles.x, float_hAxis * sideSpeed, dataFront[0].localEulerAngles.z); //вращение control hAxis и sideSpeed
                dataFront[1].localEulerAngles = new Vector3(dataFront[1].localEulerAngles.x, float_hAxis * sideSpeed, dataFront[1].localEulerAngles.z); //вращение control hAxis и sideSpeed

                WheelHit wheelHit; //колёса считают скорость трения по асфальту 
                //!реальная скорость автомобиля с бэка
                if (backCol[0].GetGroundHit(out wheelHit) & backCol[1].GetGroundHit(out wheelHit))
                {
                    float_sidewaysSlip = Mathf.Abs(wheelHit.sidewaysSlip);//боковое сопротивление колёс 

                    // The skid volume equals the slip value, and it plays only when moving forward
                    // at a speed of 1 or more. The trace spawns only on the first step of a drift
                    // because of the latch.
                    if (float_sidewaysSlip > 0.25f) //если имеет место занос автомобиля 
                    {
                        float intensity = float_sidewaysSlip;
                        if (real_speedometer >= 1f)// если модель двигается * свыше значения 1 = звуковое сопровождение *
                        {
                            sound.playSkid(intensity);//уровень громкости 
                        }
                        if (!_bool_drift)
                        {
                            _bool_drift = true; //если идёт занос согласно боковому сопротивлению имеещиеся у колёс
                            Instantiate(traсes, traces_point.position, traces_point.rotation); //запилим след от шин за модель картиног(следы после дрифта)
                        }

                    }
                    else
                    {
                        if (!brakeButton && _bool_drift)
                        {
                            _bool_drift = false;//состояние дрифта false = нет ничего нет дрифта не трогаем машину дальше
                        }
                        sound.playSkid(0f);//регулирование звуком
                    }
                }
            }
            else if (_this_car2)
            {
                dataFront[0].Rotate(0, 0, frontCols[0].rpm * Time.deltaTime * 3);
                dataFront[1].Rotate(0, 0, frontCols[1].rpm * Time.deltaTime * 3);
                dataBack[0].Rotate(0, 0, backCol[0].rpm * Time.deltaTime * 3);
                dataBack[1].Rotate(0, 0, -backCol[1].rpm * Time.deltaTime * 3);
                dataFront[0].localEulerAngles = new Vector3(dataFront[0].localEulerAngles.x, float_hAxis * sideSpeed, dataFront[0].localEulerAngles.z);
                dataFront[1].localEulerAngles = new Vector3(dataFront[1].localEulerAngles.x, float_hAxis * sideSpeed, dataFront[1].localEulerAngles.z);

                WheelHit wheelHit; //колёса считают скорость трения по асфальту 
                //!реальная скорость автомобиля с бэка
                if (backCol[0].GetGroundHit(out wheelHit) & backCol[1].GetGroundHit(out wheelHit))
                {
                    float_sidewaysSlip = Mathf.Abs(wheelHit.sidewaysSlip);//боковое сопротивление колёс 
                    if (float_sidewaysSlip > 0.25f)
                    {
                        float intensity = float_sidewaysSlip;
                        if (real_speedometer >= 1f)
                        {
                            sound.playSkid(intensity);
                        }
                        if (!_bool_drift)
                        {
                            _bool_drift = true;
                            Instantiate(traсes, traces_point.position, traces_point.rotation);
                        }

                    }
                    else
                    {
                        if (!brakeButton && _bool_drift)
                        {
                            _bool_drift = false;
                        }
                        sound.playSkid(0f);
                    }
                }

            }

            //*Cell_Speed зарядки*

            if (speedometer < 10)//прибавление зарядов при возростании скорости машины
            {
                cell_speed[0].SetActive(speedometer > 4);
                cell_speed[1].SetActive(false);
                cell_speed[2].SetActive(false);
                cell_speed[3].SetActive(false);
                cell_speed[4].SetActive(false);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            // Every later range has the same shape: the cells below the range's count are turned
            // on and the rest off, one more cell per five units of speed.
            if (speedometer > 9 & speedometer < 15)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(false);
                cell_speed[3].SetActive(false);
                cell_speed[4].SetActive(false);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 14 & speedometer < 20)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(false);
                cell_speed[4].SetActive(false);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 19 & speedometer < 25)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(false);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 24 & speedometer < 30)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(false);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 29 & speedometer < 35)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(false);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 34 & speedometer < 40)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(false);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 39 & speedometer < 45)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(false);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 44 & speedometer < 50)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(false);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 49 & speedometer < 55)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(false);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 54 & speedometer < 60)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(false);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 59 & speedometer < 65)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(true);
                cell_speed[12].SetActive(false);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 64 & speedometer < 70)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(true);
                cell_speed[12].SetActive(true);
                cell_speed[13].SetActive(false);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 69 & speedometer < 75)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(true);
                cell_speed[12].SetActive(true);
                cell_speed[13].SetActive(true);
                cell_speed[14].SetActive(false);
                cell_speed[15].SetActive(false);

            }
            if (speedometer > 74 & speedometer < 80)
            {
                cell_speed[0].SetActive(true);
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(true);
                cell_speed[12].SetActive(true);
                cell_speed[13].SetActive(true);
                cell_speed[14].SetActive(true);
                cell_speed[15].SetActive(false);

            }
            if (speedometer >= 80) //при максимальной скорости автомобиля
            {
                cell_speed[0].SetActive(true); //включаются все 16 зарядов
                cell_speed[1].SetActive(true);
                cell_speed[2].SetActive(true);
                cell_speed[3].SetActive(true);
                cell_speed[4].SetActive(true);
                cell_speed[5].SetActive(true);
                cell_speed[6].SetActive(true);
                cell_speed[7].SetActive(true);
                cell_speed[8].SetActive(true);
                cell_speed[9].SetActive(true);
                cell_speed[10].SetActive(true);
                cell_speed[11].SetActive(true);
                cell_speed[12].SetActive(true);
                cell_speed[13].SetActive(true);
                cell_speed[14].SetActive(true);
                cell_speed[15].SetActive(true);

            }

            //*Звук дрифта*

            WheelHit wheelH; //колёса считают скорость трения по асфальту 
            //!реальная скорость автомобиля с бэка
            if (backCol[0].GetGroundHit(out wheelH) & backCol[1].GetGroundHit(out wheelH))
            {
                // As in the sideways test, the single & makes both rear wheels report, and the
                // value comes from backCol[1]'s contact.
                float_forwardwaysSlip = Mathf.Abs(wheelH.forwardSlip);//продольное сопротивление колёс 
                if (float_forwardwaysSlip > 0.25f)
                {
                    if (!_bool_drift)
                    {
                        _bool_drift = true;
                        Instantiate(traсes, traces_point.position, traces_point.rotation); //след от шин после резкого дрифта
                    }
                    float intensity = float_forwardwaysSlip;//звук скольжения(резкий дрифт)
                    sound.playSkid(intensity);
                }//изменение скольжения колес, числовое значения трения/скольжения
            }

        }
    }
    /// <summary>
    /// Each call also sets a Steam achievement and stores the stats. The first call switches to an
    /// overhead view with distance 0.01 and height 14, and the next call returns to a chase view
    /// with distance 6 and height 5.
    /// </summary>
    public void Click_Camera()//метод отвечает о перехода камер в игре(2 камеры) начистовую 
    {
        SteamUserStats.SetAchievement("NEW_ACHIEVEMENT_1_2");
        SteamUserStats.StoreStats();

        if (!camera_two_mode)
        {
            camera_two_mode = true;
            scr_smooth_f.distance = 0.01f;
            scr_smooth_f.height = 14;
        }
        else if (camera_two_mode)
        {
            camera_two_mode = false;
            scr_smooth_f.distance = 6;
            scr_smooth_f.height = 5;
        }
    }

    //бонус

    public void Bonus_Speed()
    {
        if (bonus_speed)
        {
            Debug.Log("Void Bonus_Speed");
            StartCoroutine(Time_Bonus_Speed());

        }
    }

    /// <summary>
    /// Waits half a second of scaled game time, then clears the flag that FixedUpdate checks before
    /// pushing.
    /// </summary>
    IEnumerator Time_Bonus_Speed()
    {
        yield return new WaitForSeconds(0.5f);
        bonus_speed = false;

    }

    //платформа бонус

    public void Jump_Platform()
    {
        if (jump_platform)
        {
            Debug.Log("Void Jump");
            StartCoroutine(Time_Jump_Platform());
        }
    }
    IEnumerator Time_Jump_Platform()
    {
        yield return new WaitForSeconds(0.5f);
        jump_platform = false;
    }

    //сопротивление грязи бонус

    public void In_Dirt()
    {
        GetComponent<Rigidbody>().drag = 0.9f;
    }
    /// <summary>
    /// Sets drag to 0 instead of restoring an earlier value, so any drag the rigidbody had in the
    /// scene is replaced.
    /// </summary>
    public void Out_Dirt()
    {
        GetComponent<Rigidbody>().drag = 0f;
    }

    //таймер и среднее скорость

    public void Metod_start_time()
    {
        StartCoroutine(Start_Stopwath());
        StartCoroutine(Average_Speed());
    }

    /// <summary>
    /// Waits 1 s, counts the second, shows it as a number followed by "sec", and starts a fresh
    /// copy of itself unless the stop flag is set.
    /// </summary>
    IEnumerator Start_Stopwath()
    {
        yield return new WaitForSeconds(1f);
        time_stopwach++;
        text_stopwatch.text = "" + time_stopwach + "sec"; //время заезда

        if (!stop_stopwach)
        {
            StartCoroutine(Start_Stopwath());
        }
    }

    /// <summary>
    /// Every 2 s it adds a sample and shows the integer mean, which truncates. For example, samples
    /// 50 and 61 give 111 / 2 = 55. The list has at least one entry after the Add, so the division
    /// never hits zero. It restarts itself with no stop condition, running until this object is
    /// deactivated or destroyed.
    /// </summary>
    IEnumerator Average_Speed() //средняя скорость
    {
        yield return new WaitForSeconds(2f);
        // speedometer is already rounded, so RoundToInt here only converts the float to an int.
        average_speed.Add(Mathf.RoundToInt(speedometer));//добавление все скорости что мы набрали с самого начало игры
        int sum = 0;
        for (int i = 0; i < average_speed.Count; i++)
        {
            sum = sum + average_speed[i];
        }
        sum = sum / average_speed.Count;
        text_average_speed.text = "Average speed:" + sum + "mph"; //выводим текст на экран
        StartCoroutine(Average_Speed());
    }
}
