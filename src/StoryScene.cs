using UnityEngine;
using UnityEngine.SceneManagement;

public partial class StoryScene:MonoBehaviour{
	public int currentIndex = 0;

	public void OnClickNext() {
		gameObject.GetComponent<AudioSource> ().Play ();

		for (int i = 0; i < storyImage.Length; i++) {
			storyImage [i].SetActive (false);
		}
		// Every page is hidden before this check, so on the last page the loading screen appears
		// over no story image.
		if (currentIndex < storyImage.Length - 1) {
			currentIndex += 1;
			storyImage [currentIndex].SetActive (true);
		}
		else{
			loadScene ();
		}
	}
	public void OnClickPrev() {
		gameObject.GetComponent<AudioSource> ().Play ();

		for (int i = 0; i < storyImage.Length; i++) {
			storyImage [i].SetActive (false);
		}
		if (currentIndex > 0 ) {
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
		// The loading screen goes up before the asynchronous load so it covers the wait; the ad is
		// skipped when no IntegrationManager instance exists.
		loading.SetActive (true);
		SceneManager.LoadSceneAsync ("mainmenu");
		if (IntegrationManager.Instance) {
			IntegrationManager.Instance.AdsPlacement (eventcall.OnLoading);
		}

	}
}
