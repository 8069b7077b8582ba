// Does the engine's part: builds the scene, wires GameManager and calls its methods by name as buttons do.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

string[] names = { "Soal1", "Soal2", "Soal3", "Soal4", "Soal5", "CompleteLevelUI" };
GameObject[] objects = null;
GameManager manager = null;

void BuildScene()
{
    objects = names.Select(_ => new GameObject()).ToArray();
    // Stub objects start inactive, so only Soal1 is shown at first.
    objects[0].SetActive(true);
    manager = new GameManager { movement = new PlayerMovement(), Soal1 = objects[0], Soal2 = objects[1], Soal3 = objects[2], Soal4 = objects[3], Soal5 = objects[4], CompleteLevelUI = objects[5] };
}

BuildScene();
// Each scene load replaces the objects and the manager, so later commands act on fresh panels.
SceneManager.sceneLoaded += scene =>
{
    BuildScene();
    Console.WriteLine("Scene " + scene.name + " loaded");
};

string line;
while ((line = Console.ReadLine()) != null)
{
    // Finds only public methods declared on GameManager itself; an unknown name gives null and the
    // line does nothing.
    typeof(GameManager).GetMethod(line.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(manager, null);
    // Lists the name at each index whose object is active.
    Console.WriteLine("Showing: " + string.Join(" ", names.Where((name, i) => objects[i].active)));
}
