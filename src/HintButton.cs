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
    /// Hints are taken while the doors are open, and not once they start closing.
    /// </summary>
    public void SetEnabled() {
		takingInput = true;
    }

	public void SetDisabled(){
		takingInput = false;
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
