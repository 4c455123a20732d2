// Stand-in for NGUI, the game's user interface library: the widgets, toggles, popup lists, grids, centring,
// position tweens and NGUITools that the game's scripts use, as plain components with their state.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIWidget : Behaviour {
	public int depth;
	public int width;
	public int height;
	public Color color = Color.white;
}

public class UILabel : UIWidget {
	public string text = "";
	public int fontSize = 16;
}

public class UISprite : UIWidget {
	public string spriteName;
}

public class UI2DSprite : UIWidget {
	public Sprite sprite2D;
}

public class UIToggle : Behaviour {
	public bool value;
}

public class UIPopupList : Behaviour {
	public string value;
}

// a marker on the cards that a player can drag
public class UIDragDropItem : Behaviour {
}

public class UIGrid : Behaviour {
	// makes the transform the grid's last child
	public void AddChild (Transform child) {
		child.parent = transform;
	}

	public List<Transform> GetChildList () {
		return Enumerable.Range(0, transform.childCount).Select(transform.GetChild).ToList();
	}

	// the children keep their order
	public void Reposition () {
	}
}

public class UICenterOnChild : Behaviour {
	private GameObject centered;

	// the object last centred on, else the first child of the grid it sits on
	public GameObject centeredObject {
		get { return centered ? centered : transform.GetChild(0).gameObject; }
	}

	public void CenterOn (Transform target) {
		centered = target.gameObject;
	}
}

public class TweenPosition : Behaviour {
	public Vector3 from;
	public Vector3 to;
	// 1 once played forward, -1 once played in reverse
	public int direction;

	public void PlayForward () {
		transform.localPosition = to;
		direction = 1;
	}

	public void PlayReverse () {
		transform.localPosition = from;
		direction = -1;
	}
}

public static class NGUITools {
	// a copy of the prefab, named "<prefab name>(Clone)", under the parent
	public static GameObject AddChild (GameObject parent, GameObject prefab) {
		return prefab.Copy(prefab.name + "(Clone)", parent.transform);
	}

	public static void Destroy (Object obj) {
		Object.Destroy(obj);
	}
}
