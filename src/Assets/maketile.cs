using UnityEngine;

[System.Serializable]
public class maketile : MonoBehaviour
{
  public GameObject prefab;
  public GameObject[,] cells;
  public float rows;
  public float columns;
  
  public virtual void Start (){
  	cells = new GameObject[(int)columns,(int)rows];
  
  	float i;
  	for (i = 0; i < columns; i++) {
  	  float j;
  	  for(j = 0; j < rows; j++){
      	cells[(int)i,(int)j] = Instantiate(prefab, new Vector3 (i+0.5f,-1*j+-0.5f,0), Quaternion.identity); //makes all the cells
      
      	cells[(int)i,(int)j].layer = 0; //sets the layer to the default layer
      
      	addCollider(cells[(int)i,(int)j]); //calls addCollider on each cell
      }
    }
  }



  public virtual void Update (){

  }
  
  public virtual void changeColor (int row, int column, Color shade) {
  	cells[column,row].GetComponent<Renderer>().material.color = shade;
  }
  
  public virtual void addCollider (GameObject tile) {
  	
  	tile.AddComponent<BoxCollider>();
  	tile.GetComponent<Collider>().isTrigger = true;
  	
  }
  
}
