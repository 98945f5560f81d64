using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing the scripts do, then the rules those rest on; each builds the objects a
/// level would hold and runs frames on the engine stand-in.
/// </summary>
public class GameTests
{
	public GameTests()
	{
		// Engine, time and saved values are static, so each test starts cleared; Reset leaves
		// PlayerPrefs alone, hence the second call.
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}

	static GameObject Make(string name, Transform parent = null, bool active = true)
	{
		GameObject o = new GameObject(name);
		o.transform.parent = parent;
		// Parent first, then activity; an inactive parent hides its children from Find and from
		// frames.
		o.SetActive(active);
		return o;
	}

	static void Run(float seconds)
	{
		// Whole 0.25 s steps: Run(1) is four, and a partial step still runs whole.
		for (float t = 0; t < seconds; t += 0.25f)
			Engine.Step(0.25f);
	}

	static Animator Anim(float length)
	{
		Animator animator = Make("Anim").AddComponent<Animator>();
		// Off at first, so a test can see a script turn it on.
		animator.enabled = false;
		animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { length = length } } };
		return animator;
	}

	// The touch controls, with the joystick scheme on; returns the first joystick.
	static ETCJoystick Controls()
	{
		GameObject controls = Make("Controls");
		GameObject joysticks = Make("Joysticks", controls.transform);
		Make("Left", joysticks.transform).AddComponent<ETCJoystick>();
		Make("Right", joysticks.transform).AddComponent<ETCJoystick>();
		Make("DPads", controls.transform, false);
		return joysticks.transform.GetChild(0).GetComponent<ETCJoystick>();
	}

	// What a level's finish finds: the player's blur, the counter, the finish panel and the settings toggle.
	static (Text counter, GameObject panel) FinishScene()
	{
		Make("Camera", Make("Player").transform).AddComponent<Blur>().enabled = false;
		Text counter = Make("ObjeToplamUI").AddComponent<Text>();
		GameObject panel = Make("Panel", Make("BolumGecmeVeZamanPaneli").transform);
		Make("DevamEtButton", panel.transform).AddComponent<Button>().interactable = false;
		panel.SetActive(false);
		Make("SettingsButton").AddComponent<Toggle>();
		return (counter, panel);
	}

	static void AssertFinished(GameObject panel)
	{
		Assert.True(panel.activeSelf);
		// Find skips inactive objects, so this lookup works only once the panel is active.
		Assert.True(GameObject.Find("DevamEtButton").GetComponent<Button>().interactable);
		Assert.False(GameObject.Find("SettingsButton").GetComponent<Toggle>().interactable);
		Assert.True(GameObject.Find("Camera").GetComponent<Blur>().enabled);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("IsThereSave"));
	}

	// A player at the origin facing +z taps once at a target this far ahead.
	static void TapOn(GameObject target, int tipIndex, float distance = 1)
	{
		GameObject player = Make("Tapper");
		player.AddComponent<ItemToplama>().TipIndex = tipIndex;
		target.transform.position = new Vector3(0, 0, distance);
		if (!target.GetComponent<BoxCollider>())
			target.AddComponent<BoxCollider>();
		// The first step runs the tapper's Start; the tap counts only in the step after
		// Engine.Tap.
		Engine.Step(0.25f);
		Engine.Tap();
		Engine.Step(0.25f);
		// Removed so later calls do not leave two tappers taking one tap.
		Object.Destroy(player);
	}

	static GameObject Item(string name) => new GameObject(name) { tag = "ToplanabilenNesne" };

	[Fact]
	public void PauseFreezesAndMutesAndResumeRestoresTheValuesSavedAtPause()
	{
		Time.timeScale = 0.3f;
		// AddComponent runs Awake at once, and no frame runs before this check.
		InGameMenu menu = Make("Menu").AddComponent<InGameMenu>();
		Assert.Equal(1, Time.timeScale);

		Time.timeScale = 0.5f;
		AudioListener.volume = 0.8f;
		menu.OnMenuStatusChange();
		Assert.Equal((0f, 0f), (Time.timeScale, AudioListener.volume));
		menu.OnMenuStatusChange();
		Assert.Equal((0.5f, 0.8f), (Time.timeScale, AudioListener.volume));
		// MenuOff brings back the values saved at this third toggle.
		menu.OnMenuStatusChange();
		menu.MenuOff();
		Assert.Equal((0.5f, 0.8f), (Time.timeScale, AudioListener.volume));
	}

	[Fact]
	public void LightsComeOnFourToSixSecondsAfterTheSwitch()
	{
		GameObject trigger = Make("Trigger");
		AudioSource audio = trigger.AddComponent<AudioSource>();
		trigger.AddComponent<BoxCollider>();
		IsıklarinAcılmasi lights = trigger.AddComponent<IsıklarinAcılmasi>();
		lights.Lights = new[] { Make("Light1", null, false), Make("Light2", null, false) };

		lights.IsıklariAc();
		Assert.True(audio.isPlaying);
		Assert.Null(trigger.GetComponent<BoxCollider>());
		// 15 steps end at 3.75 s with all lights off; 25 end at 6.25 s with all on.
		Run(3.75f);
		Assert.DoesNotContain(lights.Lights, l => l.activeSelf);
		Run(2.5f);
		Assert.All(lights.Lights, l => Assert.True(l.activeSelf));
	}

	[Fact]
	public void TapOnAnItemCountsItAndRemovesItsParent()
	{
		new GameObject("Finish").AddComponent<KacisBolumleriItemGecme>().HataMesajiString = "";
		GameObject item = Make("Item");
		GameObject collider = Item("Collider");
		collider.transform.parent = item.transform;
		collider.AddComponent<ToplanabilenNesneler>();

		TapOn(collider, 0);
		Assert.Equal(1, KacisBolumleriItemGecme.BulunanObjeSayisi);
		Assert.Null(GameObject.Find("Item"));
	}

	[Fact]
	public void EachTipIndexAndTheFactoryKeyReachTheirOwnPickup()
	{
		// Tip indexes here: 0 parented items and the factory key, 1 loose items, 2 knife, 3 door
		// key, 4 corner, 5 main box, 6 small box.
		new GameObject("Finish").AddComponent<KacisBolumleriItemGecme>().HataMesajiString = "";
		Item("Loose").AddComponent<ToplanabilenNesnelerBabasız>();
		TapOn(GameObject.Find("Loose"), 1);
		Assert.Equal(1, KacisBolumleriItemGecme.BulunanObjeSayisi);
		Assert.Null(GameObject.Find("Loose"));

		GameObject knife = Make("Knife", null, false);
		Item("KnifePickup").AddComponent<Dream7BicakAlma>().Bicak = knife;
		TapOn(GameObject.Find("KnifePickup"), 2);
		Assert.True(knife.activeSelf);
		Assert.Null(GameObject.Find("KnifePickup"));

		// The door's count is static and nothing here resets it.
		KacısBolumleriKapı.BulunanObjeSayisi = 0;
		Item("DoorKey").AddComponent<BolumKapisiAnahtari>();
		TapOn(GameObject.Find("DoorKey"), 3);
		Assert.Equal(1, KacısBolumleriKapı.BulunanObjeSayisi);
		Assert.Null(GameObject.Find("DoorKey"));

		Animator blade = Anim(1);
		blade.enabled = true;
		GameObject factoryKey = new GameObject("FactoryKey") { tag = "FabrikaOzelAnahtar" };
		factoryKey.AddComponent<FabrikaKacisBicaklarinHareketi>().Bicaklar = new[] { blade };
		TapOn(factoryKey, 0);
		Assert.False(blade.enabled);
		Assert.Null(GameObject.Find("FactoryKey"));

		ElektirikKutusuYavru box = Item("SmallBox").AddComponent<ElektirikKutusuYavru>();
		box.GerekliSalterSayisi = 1;
		box.Isik = Make("SmallLight", null, false);
		TapOn(box.gameObject, 6);
		Assert.True(box.Isik.activeSelf);

		GameObject corner = Item("Corner");
		corner.AddComponent<CornerRotater>();
		TapOn(corner, 4);
		Assert.Equal(90, corner.transform.localEulerAngles.y);
	}

	[Fact]
	public void TapsBeyondReachOffTagOrOutOfTipRangeDoNothing()
	{
		new GameObject("Finish").AddComponent<KacisBolumleriItemGecme>().HataMesajiString = "";
		Item("Far").AddComponent<ToplanabilenNesnelerBabasız>();
		// At distance 4 the box's near face is 3.5 away, beyond the tap's reach.
		TapOn(GameObject.Find("Far"), 1, 4);
		new GameObject("Untagged").AddComponent<ToplanabilenNesnelerBabasız>();
		TapOn(GameObject.Find("Untagged"), 1);
		// Removed so it cannot take the next tap, which aims at the same spot.
		Object.Destroy(GameObject.Find("Untagged"));
		Item("Odd").AddComponent<ToplanabilenNesnelerBabasız>();
		TapOn(GameObject.Find("Odd"), 7);

		Assert.Equal(0, KacisBolumleriItemGecme.BulunanObjeSayisi);
		Assert.NotNull(GameObject.Find("Far"));
		Assert.NotNull(GameObject.Find("Odd"));
	}

	[Fact]
	public void TheSwitchLightWaitsForTheNeededSwitches()
	{
		GameObject light = Make("Light", null, false);
		ElektirikKutulariAna first = Item("Box1").AddComponent<ElektirikKutulariAna>();
		ElektirikKutulariAna second = Item("Box2").AddComponent<ElektirikKutulariAna>();
		first.GerekliSalterSayisi = second.GerekliSalterSayisi = 2;
		first.Isik = second.Isik = light;

		// Start runs once per component, in the first TapOn, so the second TapOn keeps the shared
		// count at 1.
		TapOn(first.gameObject, 5);
		Assert.False(light.activeSelf);
		Assert.Null(first.GetComponent<BoxCollider>());
		TapOn(second.gameObject, 5);
		Assert.True(light.activeSelf);
	}

	[Fact]
	public void FinishShowsTheMissingMessageUntilEnoughItemsThenSavesProgress()
	{
		var (counter, panel) = FinishScene();
		KacisBolumleriItemGecme finish = Make("Finish").AddComponent<KacisBolumleriItemGecme>();
		finish.GerekliObjeSayisi = 1;
		finish.HataMesajiString = "";
		finish.LevelSelectButtonIndex = 2;
		Application.loadedLevel = 5;
		Engine.Step(0.25f);
		Assert.Equal("0/1", counter.text);

		finish.BolumuGec();
		Engine.Step(0.25f);
		Assert.Equal(new[] { Language.Get("EksikAnahtar_Note") }, Engine.Labels);
		// The text differs from its key, so Language.txt holds the entry.
		Assert.NotEqual("EksikAnahtar_Note", Engine.Labels[0]);
		Assert.False(panel.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("IsThereSave"));
		Run(5);
		Assert.Empty(Engine.Labels);

		KacisBolumleriItemGecme.BulunanObjeSayisiniArttir();
		Engine.Step(0.25f);
		Assert.Equal("1/1", counter.text);
		// No step needed: finishing takes effect within the call.
		finish.BolumuGec();
		AssertFinished(panel);
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentLevel"));
	}

	[Theory]
	[InlineData(12, "CurrentLevel")]
	[InlineData(13, "KabusCurrentLevel")]
	[InlineData(23, "KacisCurrentLevel")]
	public void EachLevelRangeSavesItsOwnKeyAndReplayNeverLowersIt(int level, string key)
	{
		Application.loadedLevel = level;
		// Finish saves the index and the door index + 1, giving 4, 5, then 3, 4; the kept 5 shows
		// a replay never lowers it.
		foreach (int index in new[] { 4, 3 })
		{
			FinishScene();
			KacisBolumleriItemGecme finish = Make("Finish").AddComponent<KacisBolumleriItemGecme>();
			finish.HataMesajiString = "";
			finish.LevelSelectButtonIndex = index;
			Engine.Step(0.25f);
			finish.BolumuGec();

			GameObject doorObject = Make("Door");
			doorObject.AddComponent<AudioSource>();
			KacısBolumleriKapı door = doorObject.AddComponent<KacısBolumleriKapı>();
			door.sesler = new[] { new AudioClip(), new AudioClip() };
			door.LevelSelectButtonIndex = index + 1;
			Engine.Step(0.25f);
			door.KapıyıAc();
			// Reset clears the scene but not PlayerPrefs, so the next pass is a replay; it also
			// zeroes loadedLevel.
			Engine.Reset();
			Application.loadedLevel = level;
		}
		Assert.Equal(5, PlayerPrefs.GetInt(key));
		// A sum of 5 shows no other level key was written.
		Assert.Equal(5, new[] { "CurrentLevel", "KabusCurrentLevel", "KacisCurrentLevel" }.Sum(PlayerPrefs.GetInt));
	}

	[Fact]
	public void ExitDoorStaysLockedWithTooFewKeysThenFinishesTheLevel()
	{
		var (counter, panel) = FinishScene();
		GameObject doorObject = Make("Door");
		AudioSource audio = doorObject.AddComponent<AudioSource>();
		KacısBolumleriKapı door = doorObject.AddComponent<KacısBolumleriKapı>();
		door.sesler = new[] { new AudioClip(), new AudioClip() };
		door.HataMesajiString = "EksikAnahtar_Note";
		door.GerekliObjeSayisi = 1;
		door.ToplanicakObjeArayüzGoster = 1;
		door.LevelSelectButtonIndex = 3;
		Engine.Step(0.25f);

		door.KapıyıAc();
		Engine.Step(0.25f);
		Assert.Same(door.sesler[1], audio.clip);
		Assert.Equal(new[] { Language.Get("EksikAnahtar_Note") }, Engine.Labels);
		Assert.Equal(0, PlayerPrefs.GetInt("IsThereSave"));

		KacısBolumleriKapı.BulunanObjeSayisiniArttir();
		Engine.Step(0.25f);
		Assert.Equal("1/1", counter.text);
		door.KapıyıAc();
		Assert.Same(door.sesler[0], audio.clip);
		Assert.True(audio.isPlaying);
		AssertFinished(panel);
		Assert.Equal(3, PlayerPrefs.GetInt("CurrentLevel"));
	}

	[Fact]
	public void TriggerOpensTheDoorWhichSwingsToItsOpenAngle()
	{
		GameObject door = Make("Door");
		AudioSource audio = door.AddComponent<AudioSource>();
		door.AddComponent<DoorScript>();
		GameObject triggerObject = Make("Trigger");
		triggerObject.AddComponent<BoxCollider>();
		KapıAcmaTrigger trigger = triggerObject.AddComponent<KapıAcmaTrigger>();
		trigger.Kapı = door;
		Engine.Step(0.25f);

		trigger.OnTriggerEnter();
		Assert.True(door.GetComponent<DoorScript>().open);
		Assert.True(audio.isPlaying);
		Assert.Null(triggerObject.GetComponent<BoxCollider>());
		Run(4);
		// Sixteen 0.25 s steps at smooth 2 each halve the gap: 90 × (1 − 0.5^16) ≈ 89.9986.
		Assert.InRange(door.transform.localEulerAngles.y, 89.9f, 90);
	}

	[Fact]
	public void RescueCutsceneRunsItsStepsAndEndsInTheEndMenu()
	{
		ETCJoystick joystick = Controls();
		KarımızKurtarmaAnimControl cutscene = Make("Cutscene").AddComponent<KarımızKurtarmaAnimControl>();
		cutscene.gameObject.AddComponent<BoxCollider>();
		foreach (FieldInfo field in typeof(KarımızKurtarmaAnimControl).GetFields().Where(f => f.FieldType == typeof(GameObject)))
			field.SetValue(cutscene, Make(field.Name, null, field.Name == "Player"));
		cutscene.BaslangicCameraAnim.AddComponent<Animator>().enabled = false;
		cutscene.PlayerCam.AddComponent<cakeslice.OutlineEffect>();
		Engine.Step(0.25f);

		cutscene.OnTriggerEnter();
		Assert.False(joystick.enabled);
		Assert.False(cutscene.Player.activeSelf);
		Assert.True(cutscene.Martha.activeSelf);
		Assert.True(cutscene.BaslangicCameraAnim.GetComponent<Animator>().enabled);
		Run(9);
		Assert.False(cutscene.Martha.activeSelf);
		Assert.True(cutscene.PlayerCopy.activeSelf && cutscene.BicaklanmaPref.activeSelf);
		Run(0.5f);
		Assert.False(cutscene.BaslangicCameraAnim.activeSelf || cutscene.PlayerCopy.activeSelf);
		Assert.False(cutscene.PlayerCam.GetComponent<cakeslice.OutlineEffect>().enabled);
		Run(19);
		Assert.True(cutscene.BitisCameraAnim.activeSelf && cutscene.YeniBizimPozlama.activeSelf);
		// The clock is at 28.75 s here; the canvas is still off at 33.5 s and on at 33.75 s.
		cutscene.AnimEskiCam.SetActive(true);
		Run(4.75f);
		Assert.False(cutscene.BitisCanvas.activeSelf);
		Run(0.25f);
		Assert.True(cutscene.BitisCanvas.activeSelf);

		cutscene.EndMenuAc();
		Assert.False(cutscene.BitisCanvas.activeSelf);
		Assert.True(cutscene.EndMenu.activeSelf);
	}

	static KarimizAnimBicaklanmQuick Struggle()
	{
		Controls();
		KarimizAnimBicaklanmQuick struggle = Make("Struggle").AddComponent<KarimizAnimBicaklanmQuick>();
		struggle.gameObject.AddComponent<BoxCollider>();
		(struggle.BogusmaAnim, struggle.OlmeAnim, struggle.KurtulmaAnim) = (Anim(2), Anim(2), Anim(2));
		(struggle.BogusmaItem, struggle.OlmeItem, struggle.KurtulmaItem) = (Make("Bogusma"), Make("Olme"), Make("Kurtulma"));
		struggle.player = Make("Player");
		struggle.audio = struggle.player.AddComponent<AudioSource>();
		// Off at first, so the struggle switching it on shows.
		struggle.audio.enabled = false;
		struggle.SettingButton = Make("SettingButton");
		struggle.DeadPanel = Make("DeadPanel");
		Make("RetryButtonText", struggle.DeadPanel.transform).AddComponent<Text>();
		Make("BackToMainMenuButtonText", struggle.DeadPanel.transform).AddComponent<Text>();
		struggle.DeadPanel.SetActive(false);
		Engine.Step(0.25f);
		struggle.OnTriggerEnter();
		return struggle;
	}

	static void Taps(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Tap();
			Engine.Step(0.25f);
		}
	}

	[Fact]
	public void EighteenTapsInFiveSecondsWinTheStruggle()
	{
		KarimizAnimBicaklanmQuick struggle = Struggle();
		Assert.True(struggle.audio.enabled);
		Assert.False(struggle.player.activeSelf);
		Assert.True(struggle.BogusmaItem.activeSelf && struggle.BogusmaAnim.enabled);
		// One tap per 0.25 s step: 18 taps take 4.5 s, inside five seconds.
		Taps(18);
		Engine.Step(0.25f);
		Assert.False(struggle.BogusmaItem.activeSelf);
		Assert.True(struggle.KurtulmaItem.activeSelf && struggle.KurtulmaAnim.enabled);
	}

	[Fact]
	public void TwoTapsInOneFramePastSeventeenStillWin()
	{
		KarimizAnimBicaklanmQuick struggle = Struggle();
		Taps(17);
		Engine.Tap();
		// The 18th step carries two taps, so the count goes from 17 to 19.
		Taps(1);
		Engine.Step(0.25f);
		Assert.True(struggle.KurtulmaItem.activeSelf && struggle.KurtulmaAnim.enabled);
	}

	[Fact]
	public void TooFewTapsEndInDeathAndTheDeadPanel()
	{
		KarimizAnimBicaklanmQuick struggle = Struggle();
		Taps(17);
		// Taps end at 4.5 s of clock time; Run(1) carries it to 5.5 s with only 17.
		Run(1);
		Assert.True(struggle.OlmeItem.activeSelf && struggle.OlmeAnim.enabled);
		Assert.False(struggle.KurtulmaItem.activeSelf);
		Assert.Contains(Language.Get("Die_Note"), Engine.Labels);
		Assert.False(struggle.SettingButton.activeSelf);
		Run(2);
		Assert.True(struggle.DeadPanel.activeSelf);
		Assert.Equal(Language.Get("Retry_Note"), GameObject.Find("RetryButtonText").GetComponent<Text>().text);
		Assert.Equal(Language.Get("BackToMainMenu_Header"), GameObject.Find("BackToMainMenuButtonText").GetComponent<Text>().text);
	}

	static KarimizOlum AutomaticStruggle()
	{
		KarimizOlum struggle = Make("Struggle").AddComponent<KarimizOlum>();
		(struggle.BogusmaAnim, struggle.OlmeAnim, struggle.KurtulmaAnim) = (Anim(2), Anim(2), Anim(2));
		(struggle.BogusmaItem, struggle.OlmeItem, struggle.KurtulmaItem, struggle.Martha) = (Make("Bogusma"), Make("Olme"), Make("Kurtulma"), Make("Martha"));
		return struggle;
	}

	static void HeavenLoadsBetween(float before, float after)
	{
		Run(before);
		// Reset leaves the name empty, so empty means nothing has loaded.
		Assert.Equal("", Application.loadedLevelName);
		Run(after - before);
		Assert.Equal("11-CennetTasviri", Application.loadedLevelName);
	}

	[Fact]
	public void TenTapsAfterTheFirstSecondWinThenHeavenLoads()
	{
		KarimizOlum struggle = AutomaticStruggle();
		// This tap lands in the first second and is not counted: nine more do not win, a tenth
		// does.
		Taps(1);
		Assert.False(struggle.Martha.activeSelf);
		Assert.True(struggle.BogusmaItem.activeSelf);
		Run(1);
		Taps(9);
		Engine.Step(0.25f);
		Assert.False(struggle.KurtulmaItem.activeSelf);
		Taps(1);
		Engine.Step(0.25f);
		Assert.True(struggle.KurtulmaItem.activeSelf && struggle.KurtulmaAnim.enabled);
		HeavenLoadsBetween(9, 9.5f);
	}

	[Fact]
	public void TwoTapsInOneFramePastNineStillWin()
	{
		KarimizOlum struggle = AutomaticStruggle();
		Run(1.25f);
		Taps(9);
		Engine.Tap();
		// Two taps in one step take the count from 9 to 11.
		Taps(1);
		Engine.Step(0.25f);
		Assert.True(struggle.KurtulmaItem.activeSelf && struggle.KurtulmaAnim.enabled);
		HeavenLoadsBetween(9, 9.5f);
	}

	[Fact]
	public void TooFewTapsEndInDeathThenHeavenLoadsAfterFourteenSeconds()
	{
		KarimizOlum struggle = AutomaticStruggle();
		Run(1.25f);
		Taps(9);
		// Nine taps by 3.5 s are too few; the clock reaches 6.5 s here.
		Run(3);
		Assert.True(struggle.OlmeItem.activeSelf && struggle.OlmeAnim.enabled);
		HeavenLoadsBetween(13.75f, 14);
	}

	[Fact]
	public void TakenKeyIsSavedShowsTheNoteAndStaysGoneOnReload()
	{
		Make("Player").AddComponent<AnahtarAlmakGui>();
		KeyScript key = Make("Key").AddComponent<KeyScript>();
		Engine.Step(0.25f);
		key.GetKey();
		// OnGUI runs only inside a step, so the note shows after this one.
		Engine.Step(0.25f);
		Assert.Equal(1, PlayerPrefs.GetInt("DownStairsKey"));
		// The default KeyIndex 0 saves DownStairsKey only.
		Assert.Equal(0, PlayerPrefs.GetInt("ExitKey"));
		Assert.Equal(new[] { Language.Get("AnahtarAlindi_Note") }, Engine.Labels);
		Assert.Null(GameObject.Find("Key"));
		Run(3);
		Assert.Empty(Engine.Labels);

		// Reset keeps PlayerPrefs, so this is a reload: the saved key goes at start and the
		// unsaved ExitKey stays.
		Engine.Reset();
		Make("Key").AddComponent<KeyScript>();
		Make("ExitKey").AddComponent<KeyScript>().KeyIndex = 1;
		Engine.Step(0.25f);
		Assert.Null(GameObject.Find("Key"));
		Assert.NotNull(GameObject.Find("ExitKey"));
	}

	[Fact]
	public void LockedDoorPlaysItsSound()
	{
		GameObject door = Make("Door");
		AudioSource audio = door.AddComponent<AudioSource>();
		door.AddComponent<KilitliKapıSesi>().ChangeDoorState();
		Assert.True(audio.isPlaying);
	}
}
