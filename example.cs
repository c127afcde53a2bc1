#:project src/SmallerBazaar.csproj
// The host's part: loads the plugin once, then each scene named.
using UnityEngine;
using UnityEngine.SceneManagement;

new SmallerBazaar.SmallerBazaar().Awake();
foreach (string scene in args)
{
    SceneManager.LoadScene(scene);
    foreach (string name in new[] { "HOLDER: Store", "LunarShop", "HOLDER: Arena Entrance" })
        Console.WriteLine($"{scene}: {name} {(GameObject.Find(name) != null ? "shown" : "hidden")}");
}
