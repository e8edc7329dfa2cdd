// Stands in for the Unity player: builds both scenes, plays one frame per input line.
using System;
using UnityEngine;

public static class Host {
  public static void Main () {
    new GameObject().AddComponent<title>();
    while (Application.loadedLevelName == null) {
      if (!Read()) return;
      Send("OnGUI");
    }
    var board = new GameObject();
    board.AddComponent<Renderer>().bounds.center = new(10, -10, 0);
    board.AddComponent<grid>();
    var tiles = board.AddComponent<maketile>();
    tiles.prefab = new GameObject();
    tiles.rows = tiles.columns = 20;
    var square = Place("Player", 0.5f, -0.5f).AddComponent<squre>().transform;
    var home = Place("home", 4.5f, -0.5f).AddComponent<Collider2D>();
    var enemy = Place(null, 19.5f, -19.5f).AddComponent<pathfinding>().transform;
    Send("Awake");
    Send("Start");
    Time.deltaTime = 0.2f;
    while (Read()) {
      var before = square.position;
      Time.time += Time.deltaTime;
      Send("Update");
      // Unity raises trigger callbacks from physics overlaps; this host sends OnTriggerEnter2D
      // only when the square has just moved onto exactly the home position.
      if (square.position != before && square.position == home.transform.position)
        square.gameObject.SendMessage("OnTriggerEnter2D", home);
      Console.WriteLine($"square {square.position} enemy {enemy.position}");
    }
  }

  static GameObject Place (string tag, float x, float y) =>
    new GameObject { tag = tag, transform = { position = new(x, y, 0) } };

  static bool Read () {
    var keys = Input.keys = Console.ReadLine()?.Split(' ');
    Input.click = keys?.Length == 2 && float.TryParse(keys[0], out var x)
      && float.TryParse(keys[1], out var y) ? new Vector3(x, y, 0) : null;
    return keys != null;
  }

  static void Send (string message) {
    foreach (var g in GameObject.all.ToArray()) g.SendMessage(message);
  }
}
