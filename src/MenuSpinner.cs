using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuSpinner : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        // Turns one degree a second, independent of frame rate.
        transform.Rotate(Vector3.down, -Time.deltaTime);


        if (Input.anyKey)
        {
            // If there's another scene, go to it. Otherwise, go to scene 0.
            int next_scene = SceneManager.GetActiveScene().buildIndex + 1;
            // Build indices run from 0 to sceneCountInBuildSettings minus 1, so the last scene
            // wraps to scene 0.
            if(SceneManager.sceneCountInBuildSettings > next_scene)
            {
                SceneManager.LoadScene(next_scene);
            } else
            {
                SceneManager.LoadScene(0);
            }
        }
    }
}
