/*
 * Drives a rival car with wheel colliders. Every frame while _start_game is set, it reads wheel
 * data, runs the manual debug keys, and then steers toward points[number_point]. It accelerates
 * unless braking or reversing, optionally caps speed with small_Brake, and backs up briefly when
 * stalled. Gas and Back_Gas share torque on the front wheels and clear each other's flag, so
 * whichever runs last in a frame sets the final torque. Time_Back_Gus keeps the stall reverse
 * locked for the first 4 seconds so the car is not reversed at rest on the start line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class Mob_AI_Car : MonoBehaviour
{
    public WheelCollider[] frontCols;
    public Transform[] dataFront;
    public WheelCollider[] backCol;
    public Transform[] dataBack;
    public Transform centerOfMass;

    /// <summary>
    /// Compared with the signed real_speedometer, so reverse speeds, which are negative, always
    /// pass the check.
    /// </summary>
    public float maxSpeed = 30;
    /// <summary>
    /// newSteer lies between -1 and 1, so the steer angle stays within plus or minus 30 degrees.
    /// </summary>
    private float sideSpeed = 30;
    public float breakSpeed = 200;
    private Sounds sound;
    
    public float float_vAxis;
    public float float_hAxis;

    public float float_rpm_f_l_wheel;
    public float float_rpm_f_r_wheel;
    public float float_motor_torque_f_r_wheel;
    public float float_motor_torque_f_l_wheel;

    public float speedometer;
    public float real_speedometer;

    public bool _break;
    public bool _drive_back;

    public float _brakeTorque_0;

    /// <summary>
    /// When set, this skips applying torque in one Gas or Back_Gas call and is then cleared by that
    /// call.
    /// </summary>
    public bool speed_max_rpm;

    public bool gas;
    public bool backgas;
    public bool brake;
    public bool handbrake;

    public GameObject stop_light;
    public GameObject back_light;

    public float float_sidewaysSlip;
    public float float_forwardwaysSlip;

    public bool _start_game;

    private WheelFrictionCurve fc;

    public bool _bool_drift;

    public GameObject traсes;
    public Transform traces_point;

    public bool left;
    public bool right;

    public float max_engine_power;
    
    public Transform[] points;
    /// <summary>
    /// Index of the current steering target in points.
    /// </summary>
    public int number_point;
    public float newSteer;

    public bool small_Brake;
    
    private GameObject dont_destroy;

    /// <summary>
    /// Seconds spent stalled. It is reset once the car moves forward at speed 1 or more.
    /// </summary>
    public double timer_down_gas;
    public bool timer_down_gas_road;
    private bool unlock_timer_down_gas_road;
    
    // Start is called before the first frame update
    void Start()
    {
        dont_destroy = GameObject.Find("Dont_destroy");
        // Moves the rigidbody's center of mass to the marker's local position.
        this.GetComponent<Rigidbody>().centerOfMass = centerOfMass.localPosition;
        sound = gameObject.GetComponent<Sounds>();

        fc = frontCols[0].sidewaysFriction;

        StartCoroutine(Time_Back_Gus());
    }
    
//-------------------------------------------------------
    
    
    // Update is called once per frame
    void Update()
    {
        if (_start_game)
        {
            float_motor_torque_f_r_wheel = frontCols[0].motorTorque;
            float_motor_torque_f_l_wheel = frontCols[1].motorTorque;
        
            float_rpm_f_l_wheel = frontCols[0].rpm;
            float_rpm_f_r_wheel = frontCols[1].rpm;
        
            // Signed speed from the first rear wheel. For example, rpm 300 with radius 0.5 gives
            // 150 / 3.704 ≈ 40.5, which rounds to 40.
            real_speedometer = Mathf.Round(backCol[0].rpm * backCol[0].radius / 3.704f);
            speedometer = Mathf.Abs(real_speedometer);

            _brakeTorque_0 = frontCols[0].brakeTorque;
            
            // The i, k, j and l keys let a rival be driven by hand, through the same Gas, Back_Gas
            // and steer methods as the AI.
            if (Input.GetKey("i"))
            {
                Gas();
                Debug.Log("Gas");
                if (!gas)
                {
                    gas = true;
                }
            }

            if (Input.GetKey("k"))
            {
                Back_Gas();
                Debug.Log("BackGas");
                if (!backgas)
                {
                    backgas = true;
                }
            }

            if (Input.GetKey("j"))
            {
                Left();
                Debug.Log("Left");
            }

            if (Input.GetKey("l"))
            {
                Right();
                Debug.Log("Right");
            }

            // Steering is zeroed here, but Avto_Rotate later in this frame sets it again from
            // newSteer.
            if (!(Input.GetKey("j")) & !(Input.GetKey("l")))
            {
                frontCols[0].steerAngle = 0;
                frontCols[1].steerAngle = 0;
                left = false;
                right = false;
            }

            // Without the i or k keys, torque and both flags are cleared every frame. The auto-gas
            // step below then reapplies forward torque, so above maxSpeed the car coasts with zero
            // torque.
            if (!(Input.GetKey("k")) & !(Input.GetKey("i")))
            {
                frontCols[0].motorTorque = 0;
                frontCols[1].motorTorque = 0;
                gas = false;
                backgas = false;
            }
            //-------------------------------
            Vector3 relative = transform.InverseTransformPoint(points[number_point].position);
            // The horizontal share of the direction to the target in the car's local space. For a
            // target at local (5, 0, 10), the magnitude is about 11.18, newSteer is about 0.447,
            // and the steer angle is about 13.4 degrees.
            newSteer = (relative.x / relative.magnitude);
            
            // The car accelerates by default whenever it is neither braking nor reversing.
            if (!brake & !backgas)
            {
                gas = true;
                Gas();
            }
            
            Avto_Rotate();
            Check_Direct_Wheels();

            // Holds speed below 20. At 20 or above the rear brakes engage, and below 20 they
            // release and gas resumes. The stop light turns off only between 15 and 20.
            if (small_Brake)
            {
                if (speedometer >= 20)
                {
                    brake = true;
                    Brake();
                }

                else
                {
                    brake = false;
                    gas = true;
                    backCol[0].brakeTorque = 0;
                    backCol[1].brakeTorque = 0;
                    if (speedometer >= 15)
                    {
                        if (stop_light.activeSelf)
                        {
                            stop_light.SetActive(false);
                        }
                    }
                }
            }
            
            //--------------------------------------------
            
            if (real_speedometer < 1)
            {
                // Only after Time_Back_Gus has unlocked it. While the timer is at or below 4,
                // Back_Gas runs after this frame's Gas, so the reverse torque overrides the
                // forward torque.
                if (unlock_timer_down_gas_road)
                {
                    timer_down_gas += 1 * Time.deltaTime;
                    
                    if (timer_down_gas <= 4)
                    {
                        if (!timer_down_gas_road)
                        {
                            gas = false;
                        }

                        backgas = true;
                        Back_Gas();
                    }
                }

            }
            
            else if (timer_down_gas != 0)
            {
                // Moving forward at speed 1 or more resets the stall timer, so the next stall
                // reverses again.
                timer_down_gas = 0;
            }
        }
    }
    
    //-----------------------------------
    
    /*------------------------------Управление---------------------------------*/
    public void Brake()
    {
        // Braking needs both the brake flag and a speed of at least 20. Reversing gives a negative
        // speed, so the brake never engages while backing up.
        if (brake && real_speedometer >= 20)
        {
            backCol[0].brakeTorque = 5000;
            backCol[1].brakeTorque = 5000;
            if (!stop_light.activeSelf)
            {
                stop_light.SetActive(true);
            }
        }
    }
    
//-------------------------------------	
    
    
    public void Hand_Brake()
    {
        // Both gas flags are cleared even when handbrake is false.
        if (handbrake)
        {
            backCol[0].brakeTorque = 9000;
            backCol[1].brakeTorque = 9000;
            frontCols[0].brakeTorque = 1000;
            frontCols[1].brakeTorque = 1000;
            if (!stop_light.activeSelf)
            {
                stop_light.SetActive(true);
            }

            if (back_light.activeSelf)
            {
                back_light.SetActive(false);
            }
        }

        gas = false;
        backgas = false;
    }
    
//-------------------------------------	

    
    public void Gas()
    {
        // Torque is set only below maxSpeed and when speed_max_rpm is clear. At or above maxSpeed
        // the torque is left as it was. The backgas flag is always cleared on exit.
        if (gas && !brake)
        {
            if (real_speedometer < maxSpeed)
            {
                if (!speed_max_rpm)
                {
                    frontCols[0].motorTorque = 1 * max_engine_power;
                    frontCols[1].motorTorque = 1 * max_engine_power;
                }

                speed_max_rpm = false;
            }

            if (back_light.activeSelf)
            {
                back_light.SetActive(false);
            }
        }

        backgas = false;
    }
    
//-------------------------------------	

    
    public void Back_Gas()
    {
        // Applies negative torque and turns on the reverse light only while actually moving
        // backward. The gas flag is always cleared on exit.
        if (backgas)
        {
            if (real_speedometer < maxSpeed)
            {
                if (!speed_max_rpm)
                {
                    frontCols[0].motorTorque = -1 * max_engine_power;
                    frontCols[1].motorTorque = -1 * max_engine_power;
                }

                speed_max_rpm = false;
            }

            if (real_speedometer < 0)
            {
                if (!back_light.activeSelf)
                {
                    back_light.SetActive(true);
                }

                if (stop_light.activeSelf)
                {
                    stop_light.SetActive(false);
                }
            }
        }

        gas = false;
    }

    public void Avto_Rotate()
    {
        // The same formula as Left and Right. Those two differ only in the flags they set.
        frontCols[0].steerAngle = newSteer * sideSpeed;
        frontCols[1].steerAngle = newSteer * sideSpeed;
    }
    
    //-------------------------------------	

    public void Left()
    {
        frontCols[0].steerAngle = newSteer * sideSpeed;
        frontCols[1].steerAngle = newSteer * sideSpeed;
        left = true;
        right = false;
    }
    
    public void Right()
    {
        frontCols[0].steerAngle = newSteer * sideSpeed;
        frontCols[1].steerAngle = newSteer * sideSpeed;
        right = true;
        left = false;
    }
    
    //--------------------------------------	

    /*------------------------------Анимация---------------------------------*/
    
    public void Check_Direct_Wheels()
    {
        // Spins each wheel mesh about its local z by rpm × deltaTime × 3.
        dataFront[0].Rotate(0, 0, frontCols[0].rpm * Time.deltaTime * 3);
        dataFront[1].Rotate(0, 0, frontCols[1].rpm * Time.deltaTime * 3);
        dataBack[0].Rotate(0, 0, backCol[0].rpm * Time.deltaTime * 3);
        dataBack[1].Rotate(0, 0, backCol[1].rpm * Time.deltaTime * 3);

        // The visible wheel yaws by newSteer × 35, slightly more than the collider's newSteer ×
        // 30.
        dataFront[0].localEulerAngles = new Vector3(dataFront[0].localEulerAngles.x,
            (newSteer * 35), dataFront[0].localEulerAngles.z);
        dataFront[1].localEulerAngles = new Vector3(dataFront[1].localEulerAngles.x,
            (newSteer * 35), dataFront[1].localEulerAngles.z);
        
        WheelHit hit;
        // The non-short-circuit & calls GetGroundHit on both wheels, so hit ends up holding the
        // second rear wheel's data, and both wheels must touch the ground.
        if (backCol[0].GetGroundHit(out hit) & backCol[1].GetGroundHit(out hit))
        {
            float_sidewaysSlip = Mathf.Abs(hit.sidewaysSlip);
            
            if ((float_sidewaysSlip > 0.25f))
            {
                // Slip 0.4 gives a skid volume of 0.8. The trace is spawned once at the start of
                // each drift.
                float finalSoundEmissionValue = (float_sidewaysSlip) * 2.0f;
                sound.playSkid(finalSoundEmissionValue);

                if (!_bool_drift)
                {
                    _bool_drift = true;
                    
                    Instantiate(traсes, traces_point.position, traces_point.rotation);
                }
            }
            
            else
            {
                // The drift ends only when slip is low and the car is not braking, so braking
                // keeps the current drift from ending.
                if ((brake == false) & (_bool_drift))
                {
                    _bool_drift = false;
                }
                    
                sound.playSkid(0);
            }
        }
    }
    
    private IEnumerator Time_Back_Gus()
    {
        // The 4 seconds count in scaled time. Afterward the car is put into forward gas at once.
        yield return new WaitForSeconds(4);
        unlock_timer_down_gas_road = true;
        backgas = false;
        gas = true;
        Gas();
    }
    
    //--------------------------------------	

    /*------------------------------Взаимодействие---------------------------------*/
    
    public void In_Dirt()
    {
        // Drag 0.9 slows the car in dirt. Out_Dirt restores it to 0.
        this.GetComponent<Rigidbody>().drag = 0.9f;
    }
    
    public void Out_Dirt()
    {
        this.GetComponent<Rigidbody>().drag = 0.0f;
    }
}
