/*
 * Runs a word-matching round with ten VehicleItems driving across the screen, each showing one
 * answer of the current problem; clicking a vehicle checks its text against the correct answer.
 * Vehicles are recycled through two queues: one that starts a crossing asks for the next vehicle
 * on its side, and one that finishes is flipped and queued for the other side. A click locks input
 * until the next problem has faded in, and after setSize problems the scene plays applause and
 * moves on.
 */
using UnityEngine;
using System.Collections;

public class VehicleSceneController : MonoBehaviour {
	
	// VEHICLES
	public VehicleItem item1;
	public VehicleItem item2;
	public VehicleItem item3;
	public VehicleItem item4;
	public VehicleItem item5;
	public VehicleItem item6;
	public VehicleItem item7;
	public VehicleItem item8;
	public VehicleItem item9;
	public VehicleItem item10;
	private VehicleItem[] items;
	public DynamicText problemText;
	public ParticleSystem starEffect;
	public GameObject correct, incorrect;
	private float fadeDuration = .75f;
	
	
	public Progress progress;
	public ArrayList leftEntries, rightEntries;
	public enum DoorColor {
		gray, blue
	}
	public ReportCard reportCard;
	public AudioClip instructions;
	public AudioClip applause;
	public Doors.DoorStyle doorColor;
	public AudioClip right, wrong; 
	
	private bool instPlayed = false;
	
	private GameObject statusObj;
	private int count = 0;
	private Problem currentProblem;
	private Color origColor;
	private int answerIndex = 0;
	private ProblemSet problemSet;
	private int setSize = 5;
	private bool acceptTouches = true;
	
	void Start () {
		items = new VehicleItem[10];
		items[0] = item1;
		items[1] = item2;
		items[2] = item3;
		items[3] = item4;
		items[4] = item5;
		items[5] = item6;
		items[6] = item7;
		items[7] = item8;
		items[8] = item9;
		items[9] = item10;
		
		origColor = problemText.color;

		// The cast requires the current sub-activity to be a TruckActivity; its problem set is
		// initialized before SetupProblem asks it for a problem, and SetupProblem runs before
		// StartCars reads currentProblem.Answers.
		problemSet = ((TruckActivity)GameControl.control.GetSubActivity()).Problems;
		problemSet.InitData();

		SetupProblem();
				
		StartCoroutine(StartCars());
	}

	private IEnumerator StartCars(){
		leftEntries = new ArrayList();
		rightEntries = new ArrayList();

		// Items 2 to 9 are queued idle, alternating left- and right-facing; items 0 and 1 drive
		// first, entering half a second apart.
		items[2].FacingLeft = true;
		leftEntries.Add(items[2]);

		items[3].FacingLeft = false;
		rightEntries.Add(items[3]);

		items[4].FacingLeft = true;
		leftEntries.Add(items[4]);

		items[5].FacingLeft = false;
		rightEntries.Add(items[5]);

		items[6].FacingLeft = true;
		leftEntries.Add(items[6]);

		items[7].FacingLeft = false;
		rightEntries.Add(items[7]);

		items[8].FacingLeft = true;
		leftEntries.Add(items[8]);

		items[9].FacingLeft = false;
		rightEntries.Add(items[9]);

		items[0].FacingLeft = true;
		// answerIndex advances per vehicle, so the first two show Answers[0] and Answers[1]; later
		// vehicles continue from 2 and wrap in StartNextVehicle.
		items[0].AnswerText = currentProblem.Answers[answerIndex];
		items[0].AnswerTxtSize = CalculateTextSize(currentProblem.Answers[answerIndex]);
		answerIndex++;
		items[0].gameObject.GetComponent<Animator>().SetBool("enterLeft", true);
		yield return new WaitForSeconds(.5f);

		items[1].FacingLeft = false;
		items[1].AnswerText = currentProblem.Answers[answerIndex];
		items[1].AnswerTxtSize = CalculateTextSize(currentProblem.Answers[answerIndex]);
		answerIndex++;
		items[1].gameObject.GetComponent<Animator>().SetBool("enterRight", true);
	}
	
	/// <summary>
	/// Shows the correct word, records the result in progress, fades the correct or incorrect
	/// marker in over 0.5 s, holds 1.25 s, then fades marker and problem text out together before
	/// the next problem or the end of the set.
	/// </summary>
	IEnumerator ShowAnswer(bool isCorrect){
		problemText.SetText(currentProblem.CorrectAns);
		progress.AddItem(isCorrect);
		
		float fadeDuration = .5f;
		float elapsedTime = 0;

		statusObj = incorrect;

		if (isCorrect){
			statusObj = correct;
		}
		SpriteRenderer sr = statusObj.GetComponent<SpriteRenderer>();
		Color matColor = sr.material.color;
		matColor.a = 0;
		sr.material.color = matColor;
		statusObj.SetActive(true);

		while (elapsedTime < fadeDuration){
			matColor.a = Mathf.Lerp(0, 1, elapsedTime / fadeDuration);
			sr.material.color = matColor;
			elapsedTime += Time.deltaTime;
			
			yield return null;
		}
		
		yield return new WaitForSeconds(1.25f);
		
		elapsedTime = 0;
		
		while (elapsedTime < fadeDuration){
			matColor.a = Mathf.Lerp(1, 0, elapsedTime / fadeDuration);
			sr.material.color = matColor;
			problemText.color.a = Mathf.Lerp(1, 0, elapsedTime / fadeDuration);
			elapsedTime += Time.deltaTime;
			
			yield return null;
		}
		
		statusObj.SetActive(false);
		
		problemText.color.a = 0f;
		problemText.SetText("");
		// SetupProblem already incremented count, so with setSize 5 the answer to the fifth
		// problem ends the set.
		if (count < setSize){
			SetupProblem();
		} else {
			AudioSource.PlayClipAtPoint(applause, Camera.main.transform.position);
			GameControl.control.IncrementSubActivity();
			GameControl.control.LoadNext();
		}
	}
	
	IEnumerator FadeProblemIn()
	{
		float elapsed = 0f;
		
		// Mathf.Lerp clamps t, so the last frame's overshoot still gives 1; alpha is then fixed at
		// 1 and touches re-enabled, ending the lock set by HandleClick.
		while(elapsed <= fadeDuration)
		{
			elapsed += Time.deltaTime;
			problemText.color.a = Mathf.Lerp(0f, 1f, elapsed / fadeDuration);
			
			yield return null;
		}
		
		problemText.color.a = 1f;
		acceptTouches = true;
	}
	
	void SetupProblem(){
		count += 1;
		
		currentProblem = problemSet.GetNextProblem();

		Vector3 problemTextPosition = Camera.main.ViewportToWorldPoint(new Vector2(.5f, .83f));
		problemTextPosition.z = -2;
		problemText.size = 1.5f;
		problemText.transform.position = problemTextPosition;
		problemText.SetText("");
		
		StartCoroutine(PlayProblem());
		StartCoroutine(FadeProblemIn());
	}
	
	/// <summary>
	/// The instruction clip plays once per scene and delays the first word by its length; later
	/// problems play only the word.
	/// </summary>
	IEnumerator PlayProblem(){
		if(!instPlayed){
			instPlayed = true;
			AudioSource.PlayClipAtPoint(instructions, Camera.main.transform.position);
			yield return new WaitForSeconds(instructions.length);
		}
		AudioSource.PlayClipAtPoint(SightWords.GetSound(currentProblem.CorrectAns), Camera.main.transform.position);
	}
	
	/// <summary>
	/// Words up to six letters get 0.75 and each extra letter takes off 0.06: an 8-letter word
	/// gives 0.75 - 2 × 0.06 = 0.63.
	/// </summary>
	private float CalculateTextSize(string pWord){
		float size = .75f;
		int i = pWord.Length - 6;
		
		while(i > 0){
			i--;
			size -= .06f;
		}

		return size;
	}

	public void HandleClick(VehicleItem item){
		if(acceptTouches)
		{
			acceptTouches = false;
			// Comparison is by the displayed text, so any vehicle showing the correct word counts.
			bool correct = currentProblem.IsCorrect(item.AnswerText);
			if(correct){
				Instantiate(starEffect, new Vector3(item.transform.position.x, item.transform.position.y, -19), Quaternion.identity);
				AudioSource.PlayClipAtPoint(right, Camera.main.transform.position);
				StartCoroutine(ShowAnswer(true));
			} else {
				AudioSource.PlayClipAtPoint(wrong, Camera.main.transform.position);
				StartCoroutine(ShowAnswer(false));
			}	
		}
	}
	
	/// <summary>
	/// The finished vehicle is turned around and queued with the vehicles of its new direction, so
	/// it next enters from the other side.
	/// </summary>
	public void Arrived(VehicleItem car){
		if(car.FacingLeft){
			car.FacingLeft = false;
			rightEntries.Add(car);
		} else {
			car.FacingLeft = true;
			leftEntries.Add(car);
		}
	}

	public void StartNextCar(VehicleItem currentCar){
		StartCoroutine(StartNextVehicle(currentCar));
	}
	
	/// <summary>
	/// Waits frame by frame until a vehicle facing the same way as currentCar is queued, then takes
	/// the oldest, loads the next answer and starts its entry animation.
	/// </summary>
	public IEnumerator StartNextVehicle(VehicleItem currentCar){
		if(currentCar.FacingLeft){
			while(leftEntries.Count == 0){
				yield return null;
			}

			VehicleItem nextCar = (VehicleItem) leftEntries[0];
			leftEntries.RemoveAt(0);
			leftEntries.TrimToSize();
			nextCar.AnswerText = currentProblem.Answers[answerIndex];
			nextCar.AnswerTxtSize = CalculateTextSize(nextCar.AnswerText);

			nextCar.gameObject.GetComponent<Animator>().SetBool("enterLeft", true);
		} else {
			while(rightEntries.Count == 0){
				yield return null;
			}

			VehicleItem nextCar = (VehicleItem)rightEntries[0];
			rightEntries.RemoveAt(0);
			rightEntries.TrimToSize();
			nextCar.AnswerText = currentProblem.Answers[answerIndex];
			nextCar.AnswerTxtSize = CalculateTextSize(nextCar.AnswerText);
		
			nextCar.gameObject.GetComponent<Animator>().SetBool("enterRight", true);

		}
		// Answers cycle: with four answers the index goes 2, 3, 0, 1.
		answerIndex = (answerIndex + 1) % currentProblem.Answers.Length;
	}

	public void SetDoorColor(){
		Doors.doors.SetDoorColor(doorColor);
	}

	public void ReplayWord(){
		if(acceptTouches){
			AudioSource.PlayClipAtPoint(SightWords.GetSound(currentProblem.CorrectAns), Camera.main.transform.position);
		}
	}
	
	/// <summary>
	/// Each subscription is removed in OnDisable; static events would otherwise keep calling this
	/// instance after it is disabled.
	/// </summary>
	private void OnEnable(){
		Speaker.OnPlay += ReplayWord;
		Doors.OnOpen += SetDoorColor;

		VehicleItem.OnClicked += HandleClick;
		VehicleItem.OnStarted += StartNextCar;
		VehicleItem.OnEnded += Arrived;
	}
	
	private void OnDisable(){
		Speaker.OnPlay -= ReplayWord;
		Doors.OnOpen -= SetDoorColor;

		VehicleItem.OnClicked -= HandleClick;
		VehicleItem.OnStarted -= StartNextCar;
		VehicleItem.OnEnded -= Arrived;
	}
}
