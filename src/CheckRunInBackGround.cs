using UnityEngine;

public class CheckRunInBackGround : MonoBehaviour {

	double focusTime;

	private void Start()
	{
		DontDestroyOnLoad(gameObject);
	}

	void OnApplicationFocus(bool focus) {

		System.TimeSpan timeUtc = (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0));


			
			if (!focus) {
				focusTime = timeUtc.TotalMilliseconds;
			}

			if (focus) {

				if (focusTime > 0) {

					if ((timeUtc.TotalMilliseconds - focusTime) > 86400000) {
						UnityEngine.SceneManagement.SceneManager.LoadSceneAsync ("MainApp_LaunchPage");
					} 
					focusTime = 0;
				}
			}
		
	}
}
