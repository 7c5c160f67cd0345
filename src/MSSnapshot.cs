/*
 * Renders the assigned camera once into the render texture, starts the material fade, then sends
 * the camera's output back to the screen.
 */
using UnityEngine;

public class MSSnapshot : MonoBehaviour {
    [SerializeField]
    RenderTexture rendTex;
    [SerializeField]
    Camera cam;
    [SerializeField]
    MSMaterialFader fader;
    
    [ContextMenu("Snap")]
    public void Snap(){
        float oldSize = cam.orthographicSize;
        cam.targetTexture = rendTex;
        cam.Render();
        fader.Fade();
        cam.targetTexture = null;

    }
	
}
