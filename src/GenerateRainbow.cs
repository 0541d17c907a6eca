/*
 * Fills this object's LineRenderer with points in the local y-z plane when New is called, tracing
 * either a steepening curve or an arch.
 */
using UnityEngine;

public class GenerateRainbow : MonoBehaviour 
{
    public int segments;
    public float zSpacing;
    public float ySpacing;
    public bool curveTypeA;

    
    public void New () 
    {
        LineRenderer lineRenderer= GetComponent(typeof(LineRenderer)) as LineRenderer;
        lineRenderer.SetVertexCount(segments);
        for (float i = 0; i < segments; i+= 1)
        {
            // Type A puts z quadratic in i; otherwise y is an arch, e.g. segments 6, i 3 gives
            // 3*3/18 = 0.5 times ySpacing, zero at i 0.
            if (curveTypeA)
                lineRenderer.SetPosition((int)i, new Vector3(0, i * ySpacing, i * i * zSpacing));
            else
                lineRenderer.SetPosition((int)i, new Vector3(0, -1 * i * (i - segments) / (3 * segments) * ySpacing, i * zSpacing));

        }
    }
}
