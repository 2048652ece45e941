/*
 * Shows one story panel at a time, tracked by currentIndex, and each button press plays the
 * attached AudioSource. Going past the last panel or skipping shows the loading object and loads
 * the "mainmenu" scene asynchronously.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class StoryScene:MonoBehaviour{
	public GameObject[] storyImage;
	public GameObject loading;
	public int currentIndex = 0;

	public void OnClickNext() {
		gameObject.GetComponent<AudioSource> ().Play ();

		// Advances only while a later panel exists: with 3 images, index 2 is the last, so the
		// next press loads the scene instead.
		if (currentIndex < storyImage.Length - 1) {
			for (int i = 0; i < storyImage.Length; i++) {
				storyImage [i].SetActive (false);
			}
			currentIndex += 1;
			storyImage [currentIndex].SetActive (true);
		}
		else{
			loadScene ();
		}
	}
	public void OnClickPrev() {
		gameObject.GetComponent<AudioSource> ().Play ();

		if (currentIndex > 0 ) {
			for (int i = 0; i < storyImage.Length; i++) {
				storyImage [i].SetActive (false);
			}
			currentIndex -= 1;
			storyImage [currentIndex].SetActive (true);
		}
	}

	//For Skip Button
	public void OnClickSkip() {
		gameObject.GetComponent<AudioSource> ().Play ();
			loadScene ();
	}
	public void loadScene(){		
		loading.SetActive (true);
		SceneManager.LoadSceneAsync ("mainmenu");
		if (IntegrationManager.Instance) {
			IntegrationManager.Instance.AdsPlacement (eventcall.OnLoading);
		}

	}
}
