// The example: does the engine's part for one small level built from the game's own classes (a player facing
// two items, and the level's finish), taps, and prints what the player would see.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

// Tip 1 is the index the tests use for parentless items like these two.
GameObject player = new GameObject("Player");
player.AddComponent<ItemToplama>().TipIndex = 1;
player.AddComponent<AnahtarAlmakGui>();
GameObject camera = new GameObject("Camera");
camera.transform.parent = player.transform;
camera.AddComponent<Blur>().enabled = false;

for (int i = 1; i <= 2; i++)
{
	GameObject item = new GameObject("Item" + i) { tag = "ToplanabilenNesne" };
	// Boxes are 1 deep, so Item1 fills z 1 to 2 and Item2 z 2 to 3; each tap hits the nearer one
	// left.
	item.transform.position = new Vector3(0, 0, i + 0.5f);
	item.AddComponent<BoxCollider>();
	item.AddComponent<ToplanabilenNesnelerBabasız>();
}

Text counter = new GameObject("ObjeToplamUI").AddComponent<Text>();
GameObject panel = new GameObject("FinishPanel");
panel.transform.parent = new GameObject("BolumGecmeVeZamanPaneli").transform;
GameObject continueButton = new GameObject("DevamEtButton");
continueButton.transform.parent = panel.transform;
continueButton.AddComponent<Button>().interactable = false;
panel.SetActive(false);
new GameObject("SettingsButton").AddComponent<Toggle>();

GameObject finishObject = new GameObject("Finish");
finishObject.transform.position = new Vector3(5, 0, 0);
finishObject.AddComponent<BoxCollider>();
KacisBolumleriItemGecme finish = finishObject.AddComponent<KacisBolumleriItemGecme>();
finish.GerekliObjeSayisi = 2;
finish.HataMesajiString = "";
finish.LevelSelectButtonIndex = 1;

void Frame(string what)
{
	// A tap given by Engine.Tap takes effect only in this step.
	Engine.Step(0.25f);
	Console.WriteLine($"{what,-22} counter {counter.text}   labels [{string.Join(", ", Engine.Labels)}]");
}

Frame("level starts");
finish.BolumuGec();
Frame("finish tried early");
// One 5-second step lets the missing-items message's wait run out.
Engine.Step(5);
Frame("5 s later");
Engine.Tap();
Frame("tap on the first item");
Engine.Tap();
Frame("tap on the second item");
finish.BolumuGec();
Frame("finish");
Console.WriteLine($"finish panel active: {panel.activeSelf}, continue button on: {continueButton.GetComponent<Button>().interactable}, " +
	$"blur on: {camera.GetComponent<Blur>().enabled}, time scale: {Time.timeScale}, saved CurrentLevel: {PlayerPrefs.GetInt("CurrentLevel")}");
