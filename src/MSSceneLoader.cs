/*
 * Starts loading the town scene additively and asynchronously as soon as the object starts, then
 * copies the load's progress into the fill bar each frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MSSceneLoader : MonoBehaviour
{
	[SerializeField]
	private MSFillBar progressBar;
	
	private const string TownSceneName = "TownScene";
	
	private AsyncOperation sceneLoadingOperation;
	
	private void Start()
	{
		progressBar.fill = 0;
		StartLoadingScene();
	}
	
	private void StartLoadingScene()
	{
		// Additive mode keeps this loader scene open alongside the town.
		sceneLoadingOperation = SceneManager.LoadSceneAsync(TownSceneName, LoadSceneMode.Additive);		
	}
	
	private void Update()
	{
		if (sceneLoadingOperation == null)
		{
			return;
		}
		
		progressBar.fill = sceneLoadingOperation.progress;
	}
}
