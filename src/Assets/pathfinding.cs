/*
 * Each frame, moves this object straight toward the Player-tagged object found at start, at
 * moveSpeed units per second.
 */
using UnityEngine;

[System.Serializable]
public class pathfinding : MonoBehaviour
{
  public Transform target;
  public int moveSpeed=2;
  
  public Transform myTransform;
  
  public virtual void Awake () {
  	myTransform = transform;
  }
  
  public virtual void Start (){
  	GameObject go = GameObject.FindWithTag("Player");
  	target = go.transform;
  }
  
  public virtual void Update (){
    float step = moveSpeed * Time.deltaTime; // calculate distance to move
    // MoveTowards stops at the target rather than overshooting it.
    myTransform.position = Vector3.MoveTowards(myTransform.position, target.position, step);
  }
  
}
