/*
 * Keeps a single music object alive across scene loads and moves it onto the main camera every
 * frame.
 */
using UnityEngine;

public class MusicPlayer : MonoBehaviour
{
    static MusicPlayer instance = null;
    public static MusicPlayer Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // A copy created when a scene loads again destroys itself, so only the first instance
        // survives.
        if(instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        } else
        {
            instance = this;
        }

        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        
    }

    void Update()
    {
        transform.position = Camera.main.transform.position;
    }
}
