// Plays the engine's part for one scene.
using System;
using UnityEngine;

Action update;
if (args[0] == "fx")
{
	update = new ImageEffectCycler { effects = Array.ConvertAll(args[1..], name => new MonoBehaviour { name = name }) }.Update;
}
else
{
	MaterialCycler cycler = new MaterialCycler();
	cycler.shaderOnly = args[1] == "shaderOnly";
	// For args x shaderOnly Toon/Lit -, names start at index 2, giving a material with the
	// Toon/Lit shader, then null.
	cycler.materials = Array.ConvertAll(args[(cycler.shaderOnly ? 2 : 1)..], name => name == "-" ? null : new Material { shader = new Shader { name = name } });
	cycler.components = new[] { new Renderer { material = new Material() } };
	cycler.Main();
	update = cycler.Update;
}
string line;
while ((line = Console.ReadLine()) != null)
{
	// Each input line is the button pressed during one update.
	Input.buttonDown = line;
	update();
}
