// Plays Unity's part: builds the screens that the scenes would hold, starts their scripts, presses buttons.
using UnityEngine;
using UnityEngine.UI;

public class Example
{
	/// <summary>
	/// Adds Image, Button, Text and AudioSource before T, so T's Awake can already find them
	/// through GetComponent.
	/// </summary>
	static T Add<T>(Transform parent) where T : MonoBehaviour, new()
	{
		GameObject item = new GameObject();
		item.transform.SetParent(parent);
		item.AddComponent<Image>();
		item.AddComponent<Button>();
		item.AddComponent<Text>();
		item.AddComponent<AudioSource>();
		return item.AddComponent<T>();
	}

	static void Main()
	{
		// Sound is added first so Sound.instance is set before any later script starts; its one
		// clip sits at index 0, the value of Sound.Button.Default.
		Add<Sound>(null).buttonClips = new[] { new AudioClip { name = "click" } };
		Add<HomeController>(null).OnClick(0);

		Transform worlds = new Transform();
		ButtonWorld first = null;
		foreach (string name in Const.WORLD_NAME)
		{
			ButtonWorld button = Add<ButtonWorld>(worlds);
			button.progressText = button.GetComponent<Text>();
			button.SendMessage("Start");
			Debug.Log(name + ": " + button.progressText.text);
			first ??= button;
		}
		first.OnClick();

		Transform pages = new Transform(), page = null;
		Sprite pass = new Sprite { name = "pass" }, current = new Sprite { name = "current" }, locked = new Sprite { name = "locked" };
		for (int i = 0; i < Const.MAX_LEVEL; i++)
		{
			// A new page starts every 20 levels: levels 0 to 19 go on the first page and 20 to 39
			// on the second; i is 0 on the first pass, so page is set before it is used.
			if (i % 20 == 0)
				(page = new Transform()).SetParent(pages);
			ButtonLevel button = Add<ButtonLevel>(page);
			button.levelText = button.GetComponent<Text>();
			button.pass = pass;
			button.current = current;
			button.locked = locked;
			button.SendMessage("Start");
			Sprite sprite = button.GetComponent<Image>().sprite;
			Debug.Log("Level " + button.levelText.text + ": " + sprite.name + (button.GetComponent<Button>().interactable ? "" : ", disabled"));
			// Only a button whose Start picked the current sprite gets clicked.
			if (sprite == current)
				button.OnClick();
		}
	}
}
