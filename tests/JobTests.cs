/*
 * xUnit tests that run frames by hand: each test's constructor clears the key flag and boots scene
 * 0, then checks spinner turning and scene wrapping, the music player kept across loads, and the
 * cloud groups trading places.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    public JobTests()
    {
        Input.anyKey = false;
        Player.Boot();
    }

    [Fact]
    public void MenuSpinnerTurnsThenLoadsNextSceneAndWraps()
    {
        MonoBehaviour.Frame();
        // One idle frame turns the spinner by exactly one Time.deltaTime.
        Assert.Equal(Time.deltaTime, Player.spinner.transform.eulerAngles.y);
        Input.anyKey = true;
        MonoBehaviour.Frame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        MonoBehaviour.Frame();
        // The key is still held, so the next frame leaves scene 1 for scene 0.
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void MusicPlayerSurvivesSceneLoadAloneAndFollowsCamera()
    {
        var music = MusicPlayer.Instance;
        SceneManager.LoadScene(1);
        MonoBehaviour.Frame();
        Assert.Same(music, MusicPlayer.Instance);
        Assert.Single(MonoBehaviour.live, b => b is MusicPlayer);
        Assert.Equal(Camera.main.transform.position, music.transform.position);
    }

    [Fact]
    public void CloudGroupsLeapfrog()
    {
        var clouds = Player.clouds;
        clouds.speed = 31;
        MonoBehaviour.Frame();
        Assert.Equal(-60, clouds.group1.transform.position.z);
        Assert.Equal(0, clouds.group2.transform.position.z);
        MonoBehaviour.Frame();
        Assert.Equal(-60, clouds.group2.transform.position.z);
    }
}
