/*
 * Builds a 3 by 5 grid of level buttons on the first Update and turns touches into level loads.
 * Initialize lays buttons out in screen pixels, keeps each Rect for hit testing, and spawns
 * unlocked or locked visuals at the matching world point. Touches count only while ready is true,
 * which the Doors OnOpen and OnClosing events switch, and loading blocks a second pick.
 */
using UnityEngine;

public class Title : MonoBehaviour {
	public GameObject SparkleStar;
	public DynamicText textTemplate;
	public GameObject buttonBackground;
	public GameObject disabledBackground;
	public GameObject buyFullButton;
	public GameObject lockIcon;
	public Rect[] levelButtons;
	
	
	private float yTop = .65f; // % of screen space to top layout
	private Vector2 buttonSize = new Vector2(94, 63);
	private float paddingX;
	private float paddingY;
	private float xStart;
	private Rect topLeft;
	private int level;
	private bool loading = false;
	private bool ready = false;
	private bool initialized = false;
	
	/// <summary>
	/// Label i runs 1 to 15 while i - 1 is the zero-based level; levels up to HighestLevel
	/// inclusive are unlocked, so HighestLevel 0 unlocks only level 1.
	/// </summary>
	private void Initialize(){
		initialized = true;

		levelButtons = new Rect[15];

		level = GameControl.control.HighestLevel;
		CalculatePositions();

		int i = 1;
		for(int row = 0; row < 3; row++){
			for(int col = 0; col < 5; col++){
				levelButtons[i - 1] = new Rect(topLeft);
				// Rects stay in screen pixels for touch testing; only the spawn point is converted
				// to world space, with z set to 0.
				Vector3 pos = Camera.main.ScreenToWorldPoint(topLeft.center);
				pos.z = 0;
				if(i - 1 <= level){
					Instantiate(buttonBackground, pos, Quaternion.identity);
					DynamicText levelTextObj = Instantiate(textTemplate, pos, Quaternion.identity) as DynamicText;
					levelTextObj.SetText("level " + i.ToString());
					if(GameControl.control.IsLevelSolved(i - 1)){
						Vector3 starPosition = new Vector3(pos.x, pos.y + .75f, pos.z - .5f);
						Instantiate(SparkleStar, starPosition, Quaternion.identity);
					}
				} else {
					Instantiate(disabledBackground, pos, Quaternion.identity);
					DynamicText levelTextObj = Instantiate(textTemplate, pos, Quaternion.identity) as DynamicText;
					levelTextObj.color = Color.gray;
					levelTextObj.SetText("level " + i.ToString());
					Vector3 lockPos = pos;
					lockPos.x += 1;
					lockPos.y -= .5f;
					Instantiate(lockIcon, lockPos, Quaternion.identity);
				}
				topLeft.center = new Vector2(topLeft.center.x + buttonSize.x + paddingX, 
				                             (Screen.height * yTop) - (buttonSize.y / 2f) - row * (paddingY + topLeft.height));
								
				i++;
			}
			// The next row restarts at xStart, one button height plus paddingY lower.
			topLeft.center = new Vector2(xStart + buttonSize.x / 2f, 
			                             (Screen.height * yTop) - (buttonSize.y / 2f) - (row + 1) * (paddingY + topLeft.height));
		}
		
		buyFullButton.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(.5f, .07f, 20));
	}
	
	/// <summary>
	/// On a 1024 by 768 screen: free width 1024 - 470 = 554, divided by 6 is about 92.3, so xStart
	/// is about 115.4 and paddingX about 76.2; free height 768 - 252 = 516, divided by 6 gives
	/// paddingY 86.
	/// </summary>
	private void CalculatePositions(){
		paddingX = Screen.width - (5 * buttonSize.x); // 5 across
		paddingX = paddingX / 6f; // six side "open field"
		paddingY = Screen.height - (4 * buttonSize.y); // 4 alternating down
		xStart = paddingX * 1.25f;
		paddingX = paddingX * .825f; // reduce button padding b/c of button texture
		paddingY = paddingY / 6f; // six sides "open field"
		
		
		topLeft = new Rect(paddingX * 1.25f, 
		                   (Screen.height * yTop) - (buttonSize.y / 2f),
		                   buttonSize.x, 
		                   buttonSize.y);
		topLeft.center = new Vector2(xStart + buttonSize.x / 2f, 
		                             (Screen.height * yTop) - (buttonSize.y / 2f));
	}

	void Update () {
		if(!initialized){
			Initialize();
		}
		
		if(!loading && ready && Input.touchCount > 0){
			for(int i = 0; i < Input.touchCount; i++){
				Touch t = Input.touches[i];
				if(t.phase == TouchPhase.Began){
					for(int j = 0; j < levelButtons.Length; j++){
						// Rects and Touch.position share screen pixel space with origin at
						// bottom-left, so no conversion is needed; the level check repeats the
						// unlock rule.
						if(levelButtons[j].Contains(t.position) && j <= GameControl.control.HighestLevel){
							loading = true;
							GameControl.control.CurrentLevel = j;
							GameControl.control.LoadNext();
							return;
						}
					}
				}
			}
		}
	}
	
	public void SetDisabled(){
		ready = false;
	}
	
	public void SetActive(){
		ready = true;
	}

	private void OnEnable(){
		Doors.OnClosing += SetDisabled;
		Doors.OnOpen += SetActive;
		Doors.OnOpen += SetDoorColor;
	}

	public void SetDoorColor(){
		Doors.doors.SetDoorColor(Doors.DoorStyle.blue);
	}

	private void OnDisable(){
		Doors.OnClosing -= SetDisabled;
		Doors.OnOpen -= SetActive;
		Doors.OnOpen -= SetDoorColor;
	}
}
