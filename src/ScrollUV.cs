using UnityEngine;
 
 
public class ScrollUV : MonoBehaviour
{
    public float scrollSpeed_X;    
    public float scrollSpeed_Y;
 
    public ScrollUV()
    {
        scrollSpeed_X = 0.5f;   
        scrollSpeed_Y = 0.5f;
    }
 
    public void Update()
    {
        // Offsets grow without bound with Time.time and scroll the texture.
        float offsetX = Time.time * scrollSpeed_X;
        float offsetY = Time.time * scrollSpeed_Y;
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offsetX, offsetY);
    }
}
