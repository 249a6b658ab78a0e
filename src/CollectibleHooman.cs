using UnityEngine;

/// <summary>
/// Has no behaviour yet; both methods are empty.
/// </summary>
public class CollectibleHooman : MonoBehaviour
{

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
