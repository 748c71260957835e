using UnityEngine;

public class RCCParkingDistance : MonoBehaviour
{
    public GameObject car;
    public GameObject parkingPlane;
    public float Distance;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Distance = Vector3.Distance(car.transform.position, parkingPlane.transform.position);

        // Measured pivot to pivot; logs every frame while within 5 units, without pausing.
        if(Distance <= 5)
        {
            Debug.Log("Congrates");
        }
    }
}
