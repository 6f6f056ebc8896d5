// The host: does what Unity and the phone would do. It loads the scenes (Scenes.cs builds them), runs the
// frames and turns each typed line into touches, contacts, animation events or a look at the game's state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

static class Program
{
	static void Main ()
	{
		// This encoding writes no byte-order mark at the start of the output.
		Console.OutputEncoding = new UTF8Encoding(false);
		// The loader must be set before the first LoadScene so that Build makes the Load scene.
		Engine.loader = Scenes.Build;
		Engine.LoadScene("Load");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Runs of spaces count as one separator. Blank lines and lines whose first word starts
			// with # are skipped.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			string why = Run(words);
			if (why != null) Console.WriteLine("? " + line.Trim() + ": " + why);
		}
	}

	/// <summary>How many words follow the command's NAME (or its one argument); the NAME may hold spaces.</summary>
	static readonly Dictionary<string, int> After = new Dictionary<string, int> {
		{ "click", 0 }, { "press", 0 }, { "doubleclick", 0 }, { "show", 0 }, { "key", 0 }, { "wait", 0 }, { "answer", 0 },
		{ "drag", 1 }, { "event", 1 }, { "collide", 1 }, { "uncollide", 1 }, { "trigger", 1 }, { "untrigger", 1 }, { "move", 2 }, { "prefs", -1 } };

	/// <summary>Carries out one command; returns why it can't, or null.</summary>
	static string Run (string[] w)
	{
		string command = w[0];
		int after;
		if (!After.TryGetValue(command, out after)) return "unknown command";
		// prefs must stand alone. Any other command needs at least the command word, one name word
		// and its trailing arguments. For example, move takes 2, so "move Player" has 2 words and
		// fails, while "move Player 1 2" has 4 and passes.
		if (after < 0 ? w.Length != 1 : w.Length < after + 2) return "missing or extra words";
		// The name is every word between the command and the trailing arguments. For "collide Item
		// 3 wallLeft", after is 1, so the name is "Item 3" and last is "wallLeft".
		string name = after < 0 ? "" : string.Join(" ", w, 1, w.Length - 1 - after);
		string last = w[w.Length - 1];
		GameObject a = null, b = null;
		float number = 0f;
		switch (command)
		{
		case "wait":
			if (!float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out number) || number < 0) return "not a number of seconds";
			// Sixty frames make one second. "wait 0.5" runs 30 frames and 0.01 rounds to 1 frame,
			// but 0.005 gives 0.3, which rounds to no frame at all.
			for (int i = (int)Math.Round(number * 60f); i > 0; i--) Engine.Frame(null);
			return null;
		case "key":
			if (name != "space") return "only the space key is known";
			Input.keys.Add(KeyCode.Space);
			Engine.Frame(null);
			return null;
		case "answer":
			AndroidDialogResult result;
			if (name == "yes") result = AndroidDialogResult.RATED;
			else if (name == "later") result = AndroidDialogResult.REMIND;
			else if (name == "no") result = AndroidDialogResult.DECLINED;
			else return "answer yes, later or no";
			// Only the oldest open dialog, at index 0, is answered.
			if (AndroidRateUsPopUp.open.Count == 0) return "no dialog is open";
			AndroidRateUsPopUp popup = AndroidRateUsPopUp.open[0];
			Engine.Frame(() => popup.Answer(result));
			return null;
		case "prefs":
			foreach (KeyValuePair<string, int> pref in PlayerPrefs.values) Console.WriteLine(pref.Key + "=" + pref.Value);
			return null;
		case "show":
			// show is the one command that also reaches inactive objects. Every other command is
			// refused with "no active object".
			a = GameObject.Find(name, false) ?? GameObject.Find(name, true);
			if (a == null) return "no object of that name";
			Show(a);
			return null;
		}
		a = GameObject.Find(name);
		if (a == null) return "no active object " + name;
		switch (command)
		{
		case "click":
		case "press":
		case "doubleclick":
			BoxCollider box = a.GetComponent<BoxCollider>();
			// Buttons built with their collider off are refused here until a script enables the
			// collider.
			if (box == null || !box.enabled) return name + " can't be tapped: its collider is off or missing";
			if (command == "click") Engine.Frame(() => a.SendMessage("OnClick"));
			else if (command == "doubleclick") Engine.Frame(() => a.SendMessage("OnDoubleClick"));
			else Engine.Frame(() => { a.SendMessage("OnPress", true); a.SendMessage("OnPress", false); });
			return null;
		case "drag":
			UIScrollView view = a.GetComponent<UIScrollView>();
			if (view == null) return name + " is not a scroll view";
			if (!float.TryParse(last, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return "not a number of pixels";
			// Only the horizontal offset is used; the drag's y is always 0.
			Engine.Frame(() => view.Drag(new Vector2(number, 0f)));
			return null;
		case "event":
			Engine.Frame(() => a.SendMessage(last));
			return null;
		case "move":
			float x, y;
			if (!float.TryParse(w[w.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				|| !float.TryParse(last, NumberStyles.Float, CultureInfo.InvariantCulture, out y)) return "not a position";
			// The position is set at once, without running a frame, and z is kept.
			a.transform.localPosition = new Vector3(x, y, a.transform.localPosition.z);
			return null;
		}
		b = GameObject.Find(last);
		if (b == null) return "no active object " + last;
		Collider2D ca = a.GetComponent<Collider2D>(), cb = b.GetComponent<Collider2D>();
		if (ca == null || !ca.enabled || cb == null || !cb.enabled) return "no contact: a 2D collider is off or missing";
		// The handler name is built from the command. "collide" gives OnCollisionEnter2D,
		// "untrigger" gives OnTriggerExit2D.
		bool enter = !command.StartsWith("un");
		bool trigger = command.EndsWith("trigger");
		string method = "On" + (trigger ? "Trigger" : "Collision") + (enter ? "Enter" : "Exit") + "2D";
		Engine.Frame(() => {
			// Both objects are told, a first. A trigger handler gets the other object's
			// Collider2D; a collision handler gets a Collision2D wrapping the other object.
			Notify(a, method, trigger ? (object)cb : new Collision2D(b));
			Notify(b, method, trigger ? (object)ca : new Collision2D(a));
		});
		return null;
	}

	static void Notify (GameObject go, string method, object value)
	{
		// An object inactive in the hierarchy receives no contact messages.
		if (!go.activeInHierarchy) return;
		foreach (Component c in go.components.ToArray())
			if (c is MonoBehaviour) Engine.Call(c, method, value);
	}

	/// <summary>Prints the object on one line: state, position and what its components show.</summary>
	static void Show (GameObject go)
	{
		Transform t = go.transform;
		List<string> parts = new List<string> { go.name + (go.activeInHierarchy ? " active" : " inactive"), "pos " + t.localPosition, "rot " + t.localRotation.eulerAngles };
		// Scale is printed only when x or y differs from 1.
		if (t.localScale.x != 1f || t.localScale.y != 1f) parts.Add("scale " + t.localScale);
		foreach (Component c in go.components)
		{
			if (c.destroyed) continue;
			if (c is UILabel) parts.Add("text \"" + ((UILabel)c).text + "\"");
			else if (c is UITexture) parts.Add("texture " + Name(((UITexture)c).mainTexture) + (((UITexture)c).enabled ? "" : " hidden"));
			else if (c is UI2DSprite) parts.Add("sprite " + Name(((UI2DSprite)c).sprite2D));
			else if (c is UI2DSpriteAnimation)
			{
				Sprite[] frames = ((UI2DSpriteAnimation)c).frames;
				parts.Add("frame " + (frames != null && frames.Length > 0 ? Name(frames[0]) : "none"));
			}
			else if (c is Animation) parts.Add("animation " + (((Animation)c).playing ?? "none"));
			else if (c is AudioSource) parts.Add("audio " + Name(((AudioSource)c).clip) + (((AudioSource)c).isPlaying ? " playing" : " stopped"));
			else if (c is ParticleSystem) parts.Add("particles " + (((ParticleSystem)c).playing ? "playing" : "idle"));
			else if (c is Rigidbody2D)
			{
				Rigidbody2D body = (Rigidbody2D)c;
				// "frozen x" appears only when the constraints equal exactly FreezePositionX.
				parts.Add("velocity " + body.velocity + (body.isKinematic ? " kinematic" : "") + (body.constraints == RigidbodyConstraints2D.FreezePositionX ? " frozen x" : ""));
			}
			else if (c is Collider2D) parts.Add("collider2D " + (((Collider2D)c).enabled ? "on" : "off") + (((Collider2D)c).isTrigger ? " trigger" : ""));
			else if (c is BoxCollider) parts.Add("collider " + (((BoxCollider)c).enabled ? "on" : "off"));
		}
		List<string> children = new List<string>();
		// Children that are not active themselves are listed with a leading minus sign.
		foreach (Transform child in t) children.Add((child.gameObject.activeSelf ? "" : "-") + child.name);
		if (children.Count > 0) parts.Add("children " + string.Join(" ", children));
		Console.WriteLine(string.Join(", ", parts));
	}

	static string Name (UnityEngine.Object o) { return o == null ? "none" : o.name; }
}
