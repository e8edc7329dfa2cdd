/*
 * Stores grid settings and a per-cell color and fill record, and at start logs the world-space
 * center of the attached renderer's bounds.
 */
using UnityEngine;

[System.Serializable]
public class GridCell
{
  public Color color = Color.white;
  public bool filling = false;
}


[System.Serializable]
public class grid : MonoBehaviour
{
  public int width= 20;
  public int height = 20;
  public GridCell[,] cells;
  public float cellSize = 1;
  public Renderer bound;
  
  public virtual void Start ()
  {
  	bound = GetComponent<Renderer>();
  	var boundCenter = bound.bounds.center;
  	print(boundCenter);
  	
  }
  

  public virtual void  Update (){

  }
  
  
}
