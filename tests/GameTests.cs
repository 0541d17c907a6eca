/*
 * Tests the game scripts by calling their message and trigger methods directly. Before each test,
 * all PlayerPrefs values are deleted and the scene is rebuilt with Program.Load. The stub scene,
 * Time and pending Invoke calls are static, so time keeps adding up from one test to the next.
 */
using UnityEngine;
using Xunit;
using static Program;

// One class, as the stand-in's state is static.
public class GameTests
{
    /// <summary>
    /// Field initializers run before the constructor's Load clears the scene, so this collider is
    /// outside the scene and has no Player tag.
    /// </summary>
    Collider enemy = new GameObject("Enemy").AddComponent<Collider>();

    public GameTests()
    {
        PlayerPrefs.DeleteAll();
        Load();
    }

    [Fact]
    public void LevelTakesItsLook()
    {
        // With Levelno unset the level reads as 1; the expected active placeholders are level 1
        // and look 2.
        Assert.True(terrain.ref_level[0].activeSelf && terrain.ref_data[1].activeSelf);
        SplatPrototype laid = Assert.Single(terrain.terraindata.splatPrototypes);
        Assert.Equal(terrain.TerrainTextures2[0], laid.texture);
        Assert.Equal(new Vector2(20, 20), laid.tileSize);
        Assert.Equal(1, SceneOrganizer.x);
        PlayerPrefs.SetInt("Levelno", 2);
        Load();
        // Awake is sent again with Levelno 16, one past the 15 level placeholders.
        PlayerPrefs.SetInt("Levelno", 16);
        terrain.gameObject.SendMessage("Awake");
        Assert.True(terrain.ref_level[1].activeSelf && terrain.ref_data[0].activeSelf);
        Assert.Equal(0, SceneOrganizer.x);
    }

    [Fact]
    public void RainbowFollowsEitherCurve()
    {
        LineRenderer line = rainbow.GetComponent<LineRenderer>();
        rainbow.curveTypeA = true;
        rainbow.New();
        // With segments 4, ySpacing 3 and zSpacing 0.5 from Load, curve A expects y to rise by 3
        // per point and z to be 0.5 times the index squared, so index 3 gives 4.5.
        Assert.Equal(new Vector3[] { new(0, 0, 0), new(0, 3, 0.5f), new(0, 6, 2), new(0, 9, 4.5f) }, line.positions);
        rainbow.curveTypeA = false;
        rainbow.New();
        Assert.Equal(new Vector3[] { new(0, 0, 0), new(0, 0.75f, 0.5f), new(0, 1, 1), new(0, 0.75f, 1.5f) }, line.positions);
    }

    [Fact]
    public void EarthShowsGameOverToThePlayer()
    {
        earth.OnTriggerEnter(enemy);
        earth.CallOver();
        // The reveal is expected between one and two seconds: still hidden after the first second,
        // shown after the second.
        Time.Advance(1);
        Assert.False(earth.GameOver.activeSelf);
        Time.Advance(1);
        Assert.True(earth.GameOver.activeSelf);
        Load();
        earth.OnTriggerEnter(player);
        Assert.True(earth.GameOver.activeSelf);
    }

    [Fact]
    public void FinishOpensOneLevelUnlessLost()
    {
        finish.OnTriggerEnter(enemy);
        Assert.Equal(1, PlayerPrefs.GetInt("Levelno", 1));
        finish.OnTriggerEnter(player);
        finish.OnTriggerEnter(player);
        Assert.False(finish.GetComponent<BoxCollider>().enabled);
        Load();
        // The level stored by the earlier finish survives Load, so an expected 2 means the loss
        // stopped this finish from raising it again.
        earth.OnTriggerEnter(player);
        finish.OnTriggerEnter(player);
        Assert.Equal(2, PlayerPrefs.GetInt("Levelno", 1));
    }

    [Fact]
    public void SkyScrollsWithTimeAndSpeeds()
    {
        Time.Advance(2);
        sky.gameObject.SendMessage("Update");
        // Time.time adds up across tests, so the offset is checked against it rather than against
        // a fixed 2 seconds.
        Assert.Equal(new Vector2(Time.time * 0.5f, Time.time * 0.25f), sky.GetComponent<Renderer>().material.mainTextureOffset);
    }
}
