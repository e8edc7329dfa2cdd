/*
 * Steps the object one unit per held arrow key, at most once per 0.1 seconds, and records its
 * position whenever the direction changes. The records are printed and cleared when the object
 * enters a trigger tagged home.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class squre : MonoBehaviour
{
  public GameObject square;
  public string lastKey;
  public string currKey;
  public float goalTime;
  public float speed = 0.25f;
  public Array array = new Array();
  public virtual void Start ()
  {
  	currKey = "start";
  	goalTime = Time.time;
  }
  
  public virtual void Update (){

	// Only one direction moves per frame; up wins over down, left and right when several keys are
	// held.
	if (Input.GetKey ("up") && Time.time > goalTime) {
	  	lastKey = "up";
  	   	var c= transform.position;
  	   	c.y += 1;
		transform.position = c;
  	   	// This throttles repeats: a step taken at time 2.0 allows the next only after 2.1.
  	   	goalTime = Time.time + 0.1f;
  	   	
  	} 
  	else if (Input.GetKey ("down") && Time.time > goalTime) {
	  	lastKey = "down";
    	var c= transform.position;
  	   	c.y -= 1;
		transform.position = c;
		goalTime = Time.time + 0.1f;
  	} 
  	else if (Input.GetKey ("left") && Time.time > goalTime) {
	  	lastKey = "left";
  		var c = transform.position;
  		c.x -= 1;
		transform.position = c;
  	   	goalTime = Time.time + 0.1f;
  	} 
  	else if (Input.GetKey ("right") && Time.time > goalTime) {
	  	lastKey = "right";
  		var c = transform.position;
  		c.x += 1;
		transform.position = c;
  	   	goalTime = Time.time + 0.1f;
  	} 
  	
  	
  	
  	//turn corners
  	
  	if (lastKey != currKey) {
  	  array.Push(transform.position);
  	  print(array);
  	 }
  	
     currKey = lastKey;
  }
  
  
  
  public virtual System.Collections.IEnumerator MoveUp (){
    print(Time.time);
	yield return new WaitForSeconds(500000);
	print(Time.time);
	
  }
    public virtual void MoveDown (){ 
   
  }
  public virtual void MoveLeft (){
   
  }
  public virtual void MoveRight (){
    
  }
  
  // some collision code is here.
  public virtual void OnTriggerEnter2D (Collider2D hit){
    if (hit.gameObject.tag == "home"){
    	print(array);
  	array.length = 0;
  	print(array);}
  }
  
  
  public virtual void turnCorners (){
  	
  }
  
  
  
}
