/*
 * Runs a five-round sum puzzle: each numbered button adds its value to a running total, and a
 * round is won when the total hits that round's target. A win resets the total and advances both
 * round counters. A listed wrong total resets only the total and shows TRY AGAIN. Other totals
 * stay pending, so later clicks keep adding to them. The NEXT handler recolors the test button
 * from the round counters and shows the finish texts after round five.
 */
using UnityEngine;
using UnityEngine.UI;

public class detectarAmbosColores1 : MonoBehaviour {

	public Text displayText;
	public Text displayText2;
	public Text displayText3;
	public Text displayText4;

	/// <summary>
	/// Running sum of clicked values in the current attempt; set to 0 on every win or listed error.
	/// </summary>
	public int botonA;
	/// <summary>
	/// botonB and pictureA are incremented together on each win, and every win check requires both
	/// to equal the round.
	/// </summary>
	public int botonB;
	public int pictureA;

	public GameObject ButtonTest;

	// Use this for initialization
	void Start () {

		// Button_Onclick7 has no branch for round 0, so its colour is set here.
		ButtonTest.GetComponent<Image> ().color = Color.green;
		displayText3.color = Color.black;
		displayText3.text = "NEXT";
	}

	public void Button_Onclick1(){
		
		// Win checks run before the error list, so in round 1 a total of 3 wins even though 3 is
		// also an error total: 2 then 1 wins, while 1 then 1 gives 2 and resets.
		botonA++;

		// Round targets are 4, 3, 6, 5, 9 for rounds 0 to 4.
		if (botonA==4 && botonB==0 && pictureA==0) {

			displayText.color = Color.green;
			displayText.text = "WELL DONE!";
			Debug.Log ("_1Correcto debug"+botonA);
						
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==3 && botonB==1 && pictureA==1) {

			displayText.color = new Color(0.8f,0.2f,0.5f);
			displayText.text = "WELL DONE!";
			Debug.Log ("_2Correcto debug"+botonA);
						
			botonA = 0;
			botonB++;
			pictureA++;

		} else if (botonA==2 || botonA==3 || botonA==5 || botonA==6 || botonA==7) {
			
			displayText.text = "_1Error";
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_1Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick2(){
		
		// Round 1 is won by 1 then 2, round 2 by 4 then 2, round 3 by 3 then 2; 2 then 2 reaches 4
		// and resets.
		botonA+=2;
		
		if (botonA==6 && botonB==2 && pictureA==2) {

			displayText.color = new Color(1f,0.7f,0.8f);
			displayText.text = "WELL DONE!";
			Debug.Log ("_2Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==3 && botonB==1 && pictureA==1) {

			displayText.color = new Color(0.8f,0.2f,0.5f);
			displayText.text = "WELL DONE!";
			Debug.Log ("_2Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;

		} else if (botonA==5 && botonB==3 && pictureA==3) {

			displayText.color = new Color(1f,0.5f,0.1f,1);
			displayText.text = "WELL DONE!";
			Debug.Log ("_2Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==4 || botonA==7 || botonA==8) {
			
			displayText.text = "_2Error";
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_2Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick3(){
		
		// Round 0 is won by 1 then 3, round 3 by 2 then 3.
		botonA+=3;
		
		if (botonA==4 && botonB==0 && pictureA==0) {

			displayText.color = Color.green;
			displayText.text = "WELL DONE!";
			Debug.Log ("_3Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==5 && botonB==3 && pictureA==3) {

			displayText.color = new Color(1f,0.5f,0.1f,1);
			displayText.text = "WELL DONE!";
			Debug.Log ("_3Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA>=6) {
			
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_3Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick4(){
		
		// A lone 4 stays pending; 2 then 4 wins round 2, 5 then 4 wins round 4.
		botonA+=4;
		
		if (botonA==6 && botonB==2 && pictureA==2) {

			displayText.color = new Color(1f,0.7f,0.8f);
			displayText.text = "WELL DONE!";
			Debug.Log ("_4Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==9 && botonB==4 && pictureA==4) {

			displayText.color = Color.gray;
			displayText.text = "WELL DONE!";
			Debug.Log ("_4Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==5 || botonA==7 || botonA==8 || botonA==10 ) {
			
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_4Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick5(){
		
		// Wins only round 4, for example 4 then 5.
		botonA+=5;
		
		if (botonA==9 && botonB==4 && pictureA==4) {

			displayText.color = Color.gray;
			displayText.text = "WELL DONE!";
			Debug.Log ("_5Correcto debug"+botonA);
			
			botonA = 0;
			botonB++;
			pictureA++;
			
		} else if (botonA==6 || botonA==7 || botonA==8 || botonA==10) {
			
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_5Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick6(){
		
		// No win branch: a total of exactly 6 stays pending, and 7 or more resets.
		botonA+=6;
		
		if (botonA>=7) {
			
			displayText2.color = Color.black;
			displayText2.text = "TRY AGAIN"; 
			Debug.Log ("_6Error debug"+botonA);
			
			botonA = 0;
			botonB=botonB;
			pictureA=pictureA;
		}
	}

	public void Button_Onclick7(){

		// Leaves the round counters unchanged; it sets the button to the colour that the just-won
		// round's success text used.
		if (botonB==1 && pictureA==1) {
			ButtonTest.GetComponent<Image> ().color = new Color(0.8f,0.2f,0.5f);

		} 
		
		if (botonB==2 && pictureA==2) {
			ButtonTest.GetComponent<Image> ().color = new Color(1f,0.7f,0.8f);
		} 
		
		if (botonB==3 && pictureA==3) {
			ButtonTest.GetComponent<Image> ().color = new Color(1f,0.5f,0.1f,1);

		} 
		
		if (botonB==4 && pictureA==4) {
			ButtonTest.GetComponent<Image> ().color = Color.grey;
			
		} 

		if (botonB==5 && pictureA==5) {
			ButtonTest.GetComponent<Image> ().color = Color.white;
			displayText.text=string.Empty;
			displayText2.color = Color.black;
			displayText2.text = "YOU DID IT!"; 
			displayText3.text= "QUIT";
			Debug.Log ("quit...");
			
		} 
		
		
	}
}
