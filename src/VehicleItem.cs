/*
 * A vehicle carrying an answer word: Awake spawns a text object from itemText, offsets it, and
 * parents it to textParent so it moves with the vehicle. Static events pass the vehicle itself to
 * any subscriber on click, start and end.
 */
using UnityEngine;

public class VehicleItem : MonoBehaviour {
	public VehicleItem.VehicleType type;
	public VehicleItem.TextOffset offset;

	public float xOffset;
	public float yOffset;

	public Transform textParent;	
	public DynamicText itemText;

	private DynamicText answer;
	private bool facingLeft = false;

	public enum VehicleType{
		car = 0, truck = 1, boat = 2
	}
	
	public enum TextOffset {
		none = 0, left = 1, right = 2
	}
	
	/// <summary>
	/// Type offsets apply first, then xOffset and yOffset, then the 0.25 left or right nudge; boats
	/// get no type offset.
	/// </summary>
	private void Awake(){
		Vector3 textPosition = textParent.position;
		textPosition.z -= .5f;
		
		if(type == VehicleType.car){
			textPosition.y -= .75f;
		} else if (type == VehicleType.truck){
			textPosition.x -= .5f;
			textPosition.y -= .2f;
		}
		textPosition.y += yOffset;
		textPosition.x += xOffset;
		answer = Instantiate(itemText, textPosition, Quaternion.identity) as DynamicText;
		answer.gameObject.SetActive(true);
		Vector3 pos = answer.transform.position;
		if(offset == TextOffset.left){
			pos.x -= .25f;
		} else if(offset == TextOffset.right){
			pos.x += .25f;
		}
		answer.transform.position = pos;
		answer.transform.parent = textParent;
		
		
	}

	public void Finished(){
		if(OnEnded != null)
			OnEnded(this);
	}

	/// <summary>
	/// A size set here is replaced by the next AnswerText assignment, so callers set it afterwards.
	/// </summary>
	public float AnswerTxtSize {
		set {
			answer.size = value;
		}
	}

	public string AnswerText{
		get{ return answer.GetText();}
		set {
			answer.SetText(value);
			// Length above 2 picks threeLetterCarSize: "go" gets 0.8 and "the" gets 0.7.
			if(value.Length > 2){
				answer.size = Tags.threeLetterCarSize;
			} else {
				answer.size = Tags.twoLetterCarSize;
			}
		}
	}
	
	public delegate void Ended(VehicleItem vehicle);
	public static event Ended OnEnded;
	
	public void Began(){
		if(OnStarted != null)
			OnStarted(this);
	}
	
	public delegate void Started(VehicleItem vehicle);
	public static event Started OnStarted;

	public bool FacingLeft {
		get {
			return facingLeft;
		}
		set {
			facingLeft = value;
			Vector3 ansvector = answer.transform.localScale;
			// Text x scale is 1 for a car facing left or a truck or boat facing right, and -1 in
			// every other case.
			if((facingLeft && type == VehicleType.car) || 
			   (!facingLeft && type == VehicleType.truck) || 
			   (!facingLeft && type == VehicleType.boat)){
				ansvector.x = 1;
			} else {
				ansvector.x = -1;
			}
			answer.transform.localScale = ansvector;
		}
	}

	
	private void OnMouseDown(){
		if(OnClicked != null){
			OnClicked(this);
		}
	}
	
	public delegate void Click(VehicleItem vehicle);
	public static event Click OnClicked;
}
