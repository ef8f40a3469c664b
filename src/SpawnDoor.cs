/*
 * Tracks a door animation as a two-state lock: OpenDoor and CloseDoor start the Animator only when
 * idle and in the opposite state, and busy stays true until DoorOpened or DoorClosed records the
 * new state and raises OnOpen or OnClose.
 */
using UnityEngine;

public class SpawnDoor : MonoBehaviour {
	private bool open = false;
	private bool busy = false;
	
	public void OpenDoor(){
		if(!busy && !open){
			busy = true;
			GetComponent<Animator>().SetBool("open", true);
		}
	}
	
	public void CloseDoor(){
		if(!busy && open){
			busy = true;
			GetComponent<Animator>().SetBool("close", true);
		}
	}
	
	public bool Ready(){
		return !busy;
	}
	
	public void DoorOpened(){
		open = true;
		busy = false;
		if(OnOpen != null){
			OnOpen();
		}
	}
	
	public void DoorClosed(){
		open = false;
		busy = false;
		if(OnClose != null){
			OnClose();
		}
	}
	
	public bool Busy { get { return busy; } }
	
	public delegate void DoneClosing();
	public delegate void DoneOpening();
	public event DoneOpening OnOpen;
	public event DoneClosing OnClose;
}
