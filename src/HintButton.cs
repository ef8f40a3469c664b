using UnityEngine;

public class HintButton : MonoBehaviour {

	public delegate void GiveHint();
	public static event GiveHint OnHint;

	private bool takingInput = true;

	// Use this for initialization
	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.045f, 0.065f, 10));
	}

	void OnMouseDown(){
		if(takingInput && OnHint != null){
			OnHint();
		}
	}
    
    /// <summary>
    /// Has an empty body; input is gated only by takingInput, which always stays true.
    /// </summary>
    public void SetEnabled() {
    }

	public void SetDisabled(){
	}

	void OnEnable(){
		Doors.OnOpen += SetEnabled;
		Doors.OnClosing += SetDisabled;
	}

	void OnDisable(){
		Doors.OnOpen -= SetEnabled;
		Doors.OnClosing -= SetDisabled;
	}
}
