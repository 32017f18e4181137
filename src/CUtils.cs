/*
 * Static helpers that load a scene by build index, show an interstitial ad and open a Facebook
 * page built from the given page ID.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class CUtils
{
	public static void LoadScene(int sceneIndex, bool useScreenFader)
	{
		SceneManager.LoadScene(sceneIndex);
	}

	public static void ShowInterstitialAd()
	{
		Advertisement.Show();
	}

	public static void LikeFacebookPage(string pageID)
	{
		Application.OpenURL("https://www.facebook.com/" + pageID);
	}
}
