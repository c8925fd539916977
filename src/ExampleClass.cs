/*
 * Each frame blends this object's rotation from from toward to by Time.time * speed. Lerp clamps
 * at 1, so at speed 0.1 it settles after 10 seconds.
 */
using UnityEngine;

public class ExampleClass : MonoBehaviour
{
    public Transform from;
    public Transform to;
    public Vector3 vec1 = new Vector3(0, 0, 180);
    public Vector3 vec2 = new Vector3(0, 0, 180);
    public float speed = 0.1f;
    
    // Update is called once per frame
    void Update()
    {
        transform.rotation = Quaternion.Lerp (from.rotation, to.rotation, Time.time * speed);
    }
}
