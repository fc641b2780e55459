/*
 * Loads the scene named by the argument, or quits the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu : MonoBehaviour {
	
	public void buttonStartClick(string escena){
		
		Application.LoadLevel(escena);
		
	}

	public void buttoExitClick(){

		Application.Quit();
	}
}
