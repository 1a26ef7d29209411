// One scene as Unity would load it, run for 12 seconds of game time at 30 frames a second.
using System;
using UnityEngine;

var scene = new GameObject();
var fade = scene.AddComponent<Fade_Alpha>();
fade.BG_1 = new GameObject();
fade.BG_2 = new GameObject();
var sprite1 = fade.BG_1.AddComponent<SpriteRenderer>();
var sprite2 = fade.BG_2.AddComponent<SpriteRenderer>();
scene.AddComponent<AdScript>();
scene.AddComponent<PlayAd>();
Engine.Run(12, 30, fade.BG_1, fade.BG_2, scene);
Console.WriteLine($"BG_1 alpha: {sprite1.color.a}, BG_2 alpha: {sprite2.color.a}");
