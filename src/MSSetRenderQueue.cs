/*
 * Forces a chosen render queue on the materials of this object and its children, particle
 * renderers included. Reset gives each renderer its own copy of its shared material with the queue
 * set. Update calls Reset again whenever the last copied material is gone or its queue no longer
 * matches the field, for example after renderQueue is changed at runtime.
 */
using UnityEngine;

public class MSSetRenderQueue : MonoBehaviour {
	private Material mMat;
	public int renderQueue = 3000;
    void Start()
    {
        Reset();
    }

    void Update()
    {
		if (mMat == null || mMat.renderQueue != renderQueue)
		{
			Reset();
		}
    }

    [ContextMenu("Reset")]
    public void Reset()
    {
        foreach (Renderer i in GetComponentsInChildren<Renderer>())
        {
            // Copying the shared material keeps the queue change off the material asset itself.
            mMat = new Material(i.sharedMaterial);
            mMat.renderQueue = renderQueue;
            i.material = mMat;
        }
        foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>())
        {
			Renderer  rendererPS = ps.GetComponent<Renderer>();
            mMat = new Material(rendererPS.sharedMaterial);
            mMat.renderQueue = renderQueue;
            rendererPS.material = mMat;
        }
		
		// When the object itself has a renderer, or a particle system with one, mMat ends up
		// referring to that renderer's copy, and this is the material Update checks.
		Renderer rendererComponent = GetComponent<Renderer>();
		if (rendererComponent == null)
		{
			ParticleSystem ps = GetComponent<ParticleSystem>();
			if (ps != null)
			{
				rendererComponent = ps.GetComponent<Renderer>();
			}	
		}
		
		if (rendererComponent != null)
		{
			mMat = new Material(rendererComponent.sharedMaterial);
            mMat.renderQueue = renderQueue;
			rendererComponent.material = mMat;
		}
    }
}
