// Plays the engine's part: sets up the scene, then one frame per input line "mouseX mouseY targetX targetY targetZ".
using System;
using UnityEngine;

Camera.main = new();
Camera.main.transform.position = new(0, 4, -4);
Camera.main.transform.rotation = Quaternion.Euler(45, 0, 0);
var aim = new LookAt();
var watch = new NewLookAt { targetObj = new(), range = 10 };
watch.Start();
Time.deltaTime = 0.125f;
string line;
while ((line = Console.ReadLine()) != null)
{
    var n = Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), float.Parse);
    Input.mousePosition = new(n[0], n[1], 0);
    watch.targetObj.position = new(n[2], n[3], n[4]);
    aim.Update();
    watch.Update();
    Console.WriteLine($"LookAt {aim.transform.TransformDirection(Vector3.forward)} NewLookAt {watch.transform.TransformDirection(Vector3.forward)}");
}
