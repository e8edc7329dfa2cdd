/*
 * xUnit tests that put components on bare GameObjects, call their Unity lifecycle methods by hand,
 * and check the resulting positions, tiles, scene name and console output. The constructor runs
 * before each test, empties the shared object list and sends console output to a StringWriter, so
 * print checks see only that test's lines. Frame moves the clock forward and sets the held keys
 * before one Update.
 */
using UnityEngine;
using Xunit;

public class Jobs {
  System.IO.StringWriter output = new();

  public Jobs () {
    GameObject.all.Clear();
    System.Console.SetOut(output);
  }

  static T Make<T> (string tag = null) where T : Component, new() =>
    new GameObject { tag = tag }.AddComponent<T>();

  [Fact]
  public void StartGameLoadsLevel1 () {
    var title = Make<title>();
    // Clicks are in screen pixels: the first must miss the button and leave no level loaded, the
    // second must hit it.
    Input.click = new(400, 300, 0);
    title.OnGUI();
    Assert.Null(Application.loadedLevelName);
    Input.click = new(400, 380, 0);
    title.OnGUI();
    Assert.Equal("level1", Application.loadedLevelName);
  }

  static maketile Board () {
    var board = Make<maketile>();
    board.prefab = Make<Renderer>().gameObject;
    // A nonzero layer on the prefab lets the layout test show that placed tiles end up on layer 0.
    board.prefab.layer = 5;
    board.columns = 3;
    board.rows = 2;
    board.Start();
    return board;
  }

  [Fact]
  public void BoardLaysOutTriggerTiles () {
    // cells is indexed column then row: with 3 columns and 2 rows, cells[2, 1] is the last column
    // of the second row, centred at (2.5, -1.5) as y grows downward.
    var tile = Board().cells[2, 1];
    Assert.Equal(new Vector3(2.5f, -1.5f, 0), tile.transform.position);
    Assert.Equal(0, tile.layer);
    Assert.True(tile.GetComponent<Collider>().isTrigger);
  }

  [Fact]
  public void ChangeColorColoursOneTile () {
    var board = Board();
    // changeColor takes row then column, so (1, 2) must colour cells[2, 1] and no other tile.
    board.changeColor(1, 2, Color.white);
    foreach (var tile in board.cells) {
      var color = tile.GetComponent<Renderer>().material.color;
      Assert.Equal(tile == board.cells[2, 1], color == Color.white);
    }
  }

  [Fact]
  public void GridPrintsItsCentre () {
    var bound = Make<Renderer>();
    bound.bounds.center = new(10, -10, 0);
    bound.gameObject.AddComponent<grid>().Start();
    Assert.Equal("(10.0, -10.0, 0.0)\n", output.ToString());
  }

  static void Frame (squre square, float step, params string[] keys) {
    Time.time += step;
    Input.keys = keys;
    square.Update();
  }

  [Fact]
  public void ArrowKeysMoveTheSquare () {
    var square = Make<squre>();
    foreach (var key in new[] { "up", "up", "right", "right", "down", "left" })
      Frame(square, 0.2f, key);
    // The six 0.2 s frames give net moves of up 2 − 1 and right 2 − 1, reaching (1, 1), so the
    // final 0.05 s frame with up held must not move the square.
    Frame(square, 0.05f, "up");
    Assert.Equal(new Vector3(1, 1, 0), square.transform.position);
  }

  [Fact]
  public void PathKeepsCornersUntilHome () {
    var square = Make<squre>();
    square.Start();
    Frame(square, 0.2f);
    Frame(square, 0.2f, "right");
    Frame(square, 0.2f, "right");
    square.OnTriggerEnter2D(Make<Collider2D>("wall"));
    square.OnTriggerEnter2D(Make<Collider2D>("home"));
    // Expected console text is the start corner alone, then the two-corner path twice, then an
    // empty line, in that order.
    var path = "(0.0, 0.0, 0.0),(1.0, 0.0, 0.0)\n";
    Assert.Equal("(0.0, 0.0, 0.0)\n" + path + path + "\n", output.ToString());
  }

  [Fact]
  public void EnemyChasesThePlayer () {
    var enemy = Make<pathfinding>();
    new GameObject { tag = "Player" }.transform.position = new(3, 4, 0);
    enemy.Awake();
    enemy.Start();
    Time.deltaTime = 1;
    enemy.Update();
    // The enemy starts at the origin and the player is 5 away at (3, 4); moving 2 units in one
    // second gives 2/5 of (3, 4), which is (1.2, 1.6), and two more updates cover the remaining 3.
    Assert.Equal(new Vector3(1.2f, 1.6f, 0), enemy.transform.position);
    enemy.Update();
    enemy.Update();
    Assert.Equal(enemy.target.position, enemy.transform.position);
  }
}
