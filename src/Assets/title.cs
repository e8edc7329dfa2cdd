/*
 * Draws a Start Game button inside a 400 by 400 group centered on screen; clicking it loads
 * level1.
 */
using UnityEngine;

[System.Serializable]
public class title : MonoBehaviour
{
  public virtual void Start ()
  {
  }
  
  public virtual void OnGUI () {
  	GUILayout.BeginArea (new Rect(0,0,Screen.width,Screen.height) );
  	StartPrompt();
  	GUILayout.EndArea();
  }
  
  public virtual void  StartPrompt (){
  	var rW = 400;
  	var rH = 400;
  	float scrW = Screen.width/2;
  	float scrH = Screen.height/2;
  	var rWH = rW/2; 
  	var rHH = rH/2;
  	
  	GUI.BeginGroup(new Rect(scrW - rWH, scrH - rHH, rW, rH) );
  	
  	var bW = 100;
  	var bH = 20;
  	
  	// Inside the group, x is 200 - 50 = 150, centering the button, and y is (200 - 10) / 0.7,
  	// about 271.
  	if (GUI.Button (new Rect (rWH - bW / 2, ((rHH - bH / 2) / 0.7f) , bW, bH), "Start Game") ) {
  		Application.LoadLevel("level1");
  	}
  	
  	GUI.EndGroup();
  }
  
}
