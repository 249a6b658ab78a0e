/*
 * Moves this object forward along z each frame and, every 30 units, shifts one of two groups back
 * 60 units, alternating groups so they leapfrog.
 */
using UnityEngine;

public class cloudController : MonoBehaviour
{
    Vector3 lastpos;

    public GameObject group1;
    public GameObject group2;
    bool oddgroup = true;
    
    public float speed = 0.006f;
    void Start()
    {
        lastpos = transform.position;
    }


    void Update()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + speed);


        // At the default speed of 0.006 this triggers every 5000 frames, since movement isn't
        // scaled by deltaTime.
        if (transform.position.z - lastpos.z > 30)
        {

            if (oddgroup)
                group1.transform.position = new Vector3(group1.transform.position.x, group1.transform.position.y, group1.transform.position.z - 60);
            else
                group2.transform.position = new Vector3(group2.transform.position.x, group2.transform.position.y, group2.transform.position.z - 60);
                
            oddgroup = !oddgroup;

            lastpos = transform.position;
        }
    }
}
