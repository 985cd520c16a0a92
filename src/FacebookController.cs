using UnityEngine;
using Facebook.Unity;
using System.IO;

public class FacebookController : SingletonBehaviour<FacebookController> {

	public string screenshotFilename = "someScreenshot.png";

	public void CompleteShareImage() {
		WWWForm form = new WWWForm();
		form.AddBinaryData("image", File.ReadAllBytes(Path.Combine(Application.persistentDataPath, screenshotFilename)), screenshotFilename);
		FB.API("me/photos", HttpMethod.POST, OnShared, form);
	}

	void OnShared(IGraphResult result) {
		Debug.Log("Facebook share: " + result.RawResult);
	}
}
