/*
 * Boots the stub engine with a 1/60 s frame and two scenes, then runs one frame per input line
 * until input ends, a non-empty line counting as a held key, and prints the scene index, spinner
 * angle and the z positions of music, clouds and both cloud groups.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// The Unity player's part: builds the scenes and runs a frame per input line.
public static class Player
{
    public static MenuSpinner spinner;
    public static cloudController clouds;

    /// <summary>
    /// Called by LoadScene; the camera moves 10 units back per index (z 0, then -10).
    /// </summary>
    public static void Build(int index)
    {
        new GameObject().AddComponent<Camera>().transform.position = new Vector3(0, 1, -10 * index);
        new GameObject().AddComponent<MusicPlayer>();
        spinner = new GameObject().AddComponent<MenuSpinner>();
        clouds = new GameObject().AddComponent<cloudController>();
        clouds.group1 = new GameObject();
        clouds.group2 = new GameObject();
        if (index == 1)
            new GameObject().AddComponent<CollectibleHooman>();
    }

    public static void Boot()
    {
        Time.deltaTime = 1 / 60f;
        SceneManager.sceneCountInBuildSettings = 2;
        // Must be set before LoadScene(0), which calls it.
        SceneManager.build = Build;
        SceneManager.LoadScene(0);
    }

    public static void Main()
    {
        Boot();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Input.anyKey = line != "";
            MonoBehaviour.Frame();
            Console.WriteLine($"scene {SceneManager.GetActiveScene().buildIndex} spinner {spinner.transform.eulerAngles.y} " +
                $"music {MusicPlayer.Instance.transform.position.z} clouds {clouds.transform.position.z} " +
                $"{clouds.group1.transform.position.z} {clouds.group2.transform.position.z}");
        }
    }
}
