/*
 * Loads a scene for each data row and checks that the lunar shop and arena entrance are hidden for
 * "bazaar" but not for "Bazaar", while the store holder stays.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using UnityEngine.SceneManagement;

[TestClass]
public class SmallerBazaarTests
{
    // Once for the class: Awake subscribes to a static event.
    static SmallerBazaarTests()
    {
        new SmallerBazaar.SmallerBazaar().Awake();
    }

    [TestMethod]
    [DataRow("bazaar", false)]
    [DataRow("Bazaar", true)]
    public void LoadingASceneHidesTheStoreOnlyInTheBazaar(string scene, bool shown)
    {
        SceneManager.LoadScene(scene);
        // Find skips the children of inactive parents, so the holder must stay active for the shop
        // check to mean anything.
        Assert.IsNotNull(GameObject.Find("HOLDER: Store"));
        Assert.AreEqual(shown, GameObject.Find("LunarShop") != null);
        Assert.AreEqual(shown, GameObject.Find("HOLDER: Arena Entrance") != null);
    }
}
