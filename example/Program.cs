/*
 * Builds a fresh scene by hand and plays one short run with it. Load empties the stub scene list,
 * creates each game object with the components the game scripts need, attaches inactive
 * placeholder objects, and then sends Awake and afterwards Start to every object. Main draws the
 * rainbow, moves time on two seconds and updates the sky, and then triggers the finish with the
 * player. It then reloads and triggers the earth. Load never resets PlayerPrefs, so the level the
 * finish stores is still there when the second load reads it.
 */
using System.Linq;
using UnityEngine;

// The start: does Unity's part and plays a run.
public static class Program
{
    public static changeTerrin terrain;
    public static GenerateRainbow rainbow;
    public static ScrollUV sky;
    public static DetectEarth earth;
    public static LoseGame finish;
    public static Collider player;

    public static void Load()
    {
        // Only the object list is emptied; Time.time, pending Invoke calls, PlayerPrefs and
        // SceneOrganizer.x keep their values across loads.
        GameObject.scene.Clear();
        earth = Add<DetectEarth>("Earth");
        // The game-over object starts inactive, so activeSelf shows afterwards whether it was
        // revealed.
        earth.GameOver = Hidden("GameOver", 1)[0];
        finish = Add<BoxCollider>("Finish").gameObject.AddComponent<LoseGame>();
        finish.GameOver = Add<GameController>("GameController").gameObject;
        rainbow = Add<LineRenderer>("Rainbow").gameObject.AddComponent<GenerateRainbow>();
        rainbow.segments = 4;
        rainbow.ySpacing = 3;
        rainbow.zSpacing = 0.5f;
        sky = Add<Renderer>("Sky").gameObject.AddComponent<ScrollUV>();
        sky.scrollSpeed_Y = 0.25f;
        terrain = Add<changeTerrin>("Terrain");
        terrain.terraindata = new TerrainData();
        terrain.TerrainTextures = new[] { new Texture2D() };
        terrain.TerrainTextures2 = new[] { new Texture2D() };
        // Both Hidden calls make inactive placeholders: 2 looks and 15 levels.
        terrain.ref_data = Hidden("Look", 2);
        terrain.ref_level = Hidden("Level", 15);
        player = Add<Collider>("Player");
        player.gameObject.tag = "Player";
        // Every Awake runs before any Start; SendMessage passes over inactive objects, so the
        // placeholders receive neither.
        GameObject.scene.ForEach(o => o.SendMessage("Awake"));
        GameObject.scene.ForEach(o => o.SendMessage("Start"));
        // SceneOrganizer.x counts from 0, so adding 1 prints look 1 or 2.
        Debug.Log("Level " + PlayerPrefs.GetInt("Levelno", 1) + ", terrain look " + (SceneOrganizer.x + 1));
    }

    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    static GameObject[] Hidden(string name, int count)
    {
        // Names are numbered from 1, so Hidden("Look", 2) gives Look1 and Look2.
        return Enumerable.Range(1, count).Select(i => new GameObject(name + i) { activeSelf = false }).ToArray();
    }

    public static void Main()
    {
        Load();
        rainbow.New();
        Debug.Log("Rainbow: " + string.Join(" ", rainbow.GetComponent<LineRenderer>().positions));
        // Advancing time also runs any Invoke calls that are due by then.
        Time.Advance(2);
        sky.gameObject.SendMessage("Update");
        Debug.Log("Sky offset: " + sky.GetComponent<Renderer>().material.mainTextureOffset);
        // The trigger is called directly because the stub does no physics.
        finish.OnTriggerEnter(player);
        Debug.Log("Finish: level " + PlayerPrefs.GetInt("Levelno", 1) + " opens");
        Load();
        earth.OnTriggerEnter(player);
        Debug.Log("Earth: game over shown " + earth.GameOver.activeSelf);
    }
}
