/*
 * Fills a columns-by-rows grid with prefab copies at start, each on the default layer with a
 * trigger box collider; changeColor recolors one tile afterward.
 */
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
  
  	for (int i = 0; i < columns; i++) {
  	  for(int j = 0; j < rows; j++){
      	// Tiles sit one unit apart, centered at (i+0.5, -j-0.5), so column 0, row 0 lands at (0.5,
      	// -0.5) and rows run downward.
      	cells[i,j] = Instantiate(prefab, new Vector3 (i+0.5f,-1*j+-0.5f,0), Quaternion.identity); //makes all the cells
      
      	cells[i,j].layer = 0; //sets the layer to the default layer
      
      	addCollider(cells[i,j]); //calls addCollider on each cell
      }
    }
  }



  public virtual void Update (){

  }
  
  public virtual void changeColor (int row, int column, Color shade) {
  	// Cells are stored column first, hence the swapped index order.
  	cells[column,row].GetComponent<Renderer>().material.color = shade;
  }
  
  public virtual void addCollider (GameObject tile) {
  	
  	tile.AddComponent<BoxCollider>();
  	tile.GetComponent<Collider>().isTrigger = true;
  	
  }
  
}
