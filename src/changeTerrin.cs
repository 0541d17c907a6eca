/*
 * Chooses one of two terrain texture sets from the saved level number when the scene wakes, and
 * shows the matching level object. Each set is written into the shared terrain data, sets
 * SceneOrganizer.x to 0 or 1, and switches on one of the two ref_data objects while switching off
 * the other.
 */
using UnityEngine;
using UnityEngine.UI;

public class changeTerrin : MonoBehaviour {
	public Texture2D[] TerrainTextures;
	public Texture2D[] TerrainTextures2;
	public TerrainData terraindata;
	public GameObject[] ref_data;
	public GameObject[] ref_level;
	public Terrain terrain;
	
	
	void CallOff(){
		
	}

	void Awake(){
		// Without a stored "Levelno" this starts at level 1.
		int level = PlayerPrefs.GetInt ("Levelno", 1);
		if(level <=15){
			ref_level [level - 1].SetActive (true);
		}

		// Odd levels use the second texture set and even levels the first, so level 4 runs
		// CreateTerrain1; levels above 15 leave the terrain unchanged.
		switch(level)
		{
		case 1		:CreateTerrain2 (); break;
		case 2		:CreateTerrain1 (); break;
		case 3		:CreateTerrain2 (); break;
		case 4	    :CreateTerrain1 (); break;
		case 5		:CreateTerrain2 (); break;
		case 6		:CreateTerrain1 (); break;
		case 7		:CreateTerrain2 (); break;
		case 8		:CreateTerrain1 (); break;
		case 9		:CreateTerrain2 (); break;
		case 10		:CreateTerrain1 (); break;
		case 11		:CreateTerrain2 (); break;
		case 12		:CreateTerrain1 (); break;
		case 13		:CreateTerrain2 (); break;
		case 14		:CreateTerrain1 (); break;
		case 15		:CreateTerrain2 (); break;			

		}
	}




	public void CreateTerrain1()
	{
		SceneOrganizer.x = 0;
		// One splat layer per texture, in array order, each tiled every 20 units.
		SplatPrototype[] splatPrototypes = new SplatPrototype[TerrainTextures.Length];
		for (int i = 0; i < TerrainTextures.Length; i++)
		{
			splatPrototypes[i] = new SplatPrototype();
			splatPrototypes[i].texture = TerrainTextures[i];
			splatPrototypes[i].tileSize = new Vector2(20, 20);
		}
		// The whole array is assigned at once to set the terrain's layers.
		terraindata.splatPrototypes = splatPrototypes;
		ref_data [0].SetActive (true);
		ref_data [1].SetActive (false);
	}


	public void CreateTerrain2()
	{
		// Mirrors CreateTerrain1 with the second texture array, x set to 1 and the ref_data
		// objects swapped.
		SceneOrganizer.x = 1;
		SplatPrototype[] splatPrototypes = new SplatPrototype[TerrainTextures2.Length];
		for (int i = 0; i < TerrainTextures2.Length; i++)
		{
			splatPrototypes[i] = new SplatPrototype();
			splatPrototypes[i].texture = TerrainTextures2[i];
			splatPrototypes[i].tileSize = new Vector2(20, 20);
		}
		terraindata.splatPrototypes = splatPrototypes;
		ref_data [1].SetActive (true);
		ref_data [0].SetActive (false);
	}
}
