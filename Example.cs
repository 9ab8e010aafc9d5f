#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
#:property PublishAot=false
// Plays Unity's part.
using UnityEngine;

var level = new GameObject();
var button = new DrawLineButton { Levels = new Levels { CurrentLevel = level }, LinePrefab = new Line() };
button.SendMessage("Start");
for (int i = 0; i + 1 < args.Length; i += 2)
{
	Input.mousePosition = new Vector3(float.Parse(args[i]), float.Parse(args[i + 1]), 0);
	if (i == 0)
		button.OnPointerDown(null);
	button.SendMessage("Update");
}
button.OnPointerUp(null);
foreach (Line line in level.transform)
	Console.WriteLine($"{line.transform.position} finished {line.IsFinished} {string.Join(" ", line.Points)}");
