// Loads the game's scene the way the Unity player would, with no art: one GameManager with every
// inspector field filled by a blank object named after the field, the tap target, the centring
// grid, and every other behaviour of the game on an active object of its own. The start and the
// tests both load the game through here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class SceneLoader
{
	/// <summary>Array lengths the inspector would set: for each array field, the highest index the code uses, plus 1.</summary>
	static readonly Dictionary<string, int> lengths = new Dictionary<string, int> ();

	static SceneLoader ()
	{
		void Set (int length, string names)
		{
			foreach (var name in names.Split (' '))
				lengths [name] = length;
		}
		Set (29, "AllGameCharacters AllGameCharactersBubbles AllGameCharactersChildObject AllGameCharactersSmokeAnim BubbleObjectLabel charactermovementEach charmoveBool claimgiftLabel claimGiftsProps customizeShowAdObjects newGamePopupBool newGamePopupItemsTittled newGamePopupItemsUnTittled newGamePopupTerritoriesLabel newGamePopupTerritoriesSprite normalBubbleObject operationActiveObjects operationClaimGiftLabel operationClaimGiftProps OperationsBenifit OperationsLevel OperationsPrice OperationsTransperntBox reputationBenifit reputationInfo reputationLevel reputationLock reputationPrice reputationTransperntBox activateobjects territoriesBenifit territoriesLevel territoriesPrice territoriesTransperntBox thinkingBubbleObjects");
		Set (26, "ReputationNormalObject ReputationQuestionObject TeritoryNormalObject TeritoryQuestionObject commonIAPPopupLables");
		Set (25, "OperationsNormalObject");
		Set (24, "OperationsQuestionObject");
		Set (202, "leaderboardValues");
		Set (101, "LeaderBoardObjectsOnline");
		Set (61, "LeaderBoardObjects leaderBoardRankLabels");
		Set (52, "mewGameTransperentBox");
		Set (35, "restartGameActive");
		Set (19, "storeTransperntBox");
		Set (18, "missionClickBool missionsClickTimer");
		Set (15, "newGameTitleLabel");
		Set (14, "iconSelectionBool");
		Set (11, "newGameNextActive newGameNextDeactive");
		Set (9, "gemsYesNoBool");
		Set (7, "BGS PrestigepriceObjects");
		Set (6, "fbicards");
		Set (5, "labels");
		Set (4, "missionIndicator");
		Set (3, "missionLabel missionCorrect missionStars missionSkipBtn missionPriceLabel earthChar1XAnim earthChar2XAnim earthChar3XAnim missionsRewards miniGameBeans");
		Set (1, "newGamePages newGamePopupTitleLabelUIn");
	}

	/// <summary>Empties the engine's scene, builds the game's, runs its first frame and gives the app
	/// focus, as the player does at launch. <paramref name="built"/> is called before the first frame.</summary>
	public static GameManager Load (Action built = null)
	{
		Engine.Reset ();
		var manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		Fill (manager);
		new GameObject ("WeedPacket").AddComponent<BoxCollider> ();
		// The floors (BGS) sit in the centring grid; the first floor is on screen at launch.
		var grid = new GameObject ("Grid").AddComponent<UICenterOnChild> ();
		foreach (var floor in manager.BGS)
			floor.transform.parent = grid.transform;
		manager.BGS [0].SetActive (true);
		var behaviours = typeof (GameManager).Assembly.GetTypes ()
			.Where (t => t.IsSubclassOf (typeof (MonoBehaviour)) && !t.IsAbstract && t != typeof (GameManager))
			.Append (typeof (AdViewTest));
		foreach (var type in behaviours.OrderBy (t => t.Name, StringComparer.Ordinal))
			Fill ((MonoBehaviour)new GameObject (type.Name).AddComponent (type));
		built?.Invoke ();
		Engine.Step ();
		Engine.SendMessage ("OnApplicationFocus", true);
		Engine.Step ();
		return manager;
	}

	/// <summary>Fills a behaviour's public inspector fields as the scene would.</summary>
	static void Fill (MonoBehaviour behaviour)
	{
		foreach (var field in behaviour.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
			var type = field.FieldType;
			if (field.GetValue (behaviour) != null)
				continue;
			lengths.TryGetValue (field.Name, out int length);
			if (type.IsArray && IsSceneType (type.GetElementType ())) {
				var array = Array.CreateInstance (type.GetElementType (), length);
				for (int i = 0; i < length; i++)
					array.SetValue (Blank (type.GetElementType (), field.Name + "[" + i + "]"), i);
				field.SetValue (behaviour, array);
			} else if (type.IsArray) {
				field.SetValue (behaviour, Array.CreateInstance (type.GetElementType (), length));
			} else if (IsSceneType (type)) {
				field.SetValue (behaviour, Blank (type, field.Name));
			}
		}
	}

	static bool IsSceneType (Type type) => type == typeof (GameObject) || typeof (Component).IsAssignableFrom (type);

	/// <summary>A blank object named after the field. A plain GameObject stands for a panel or popup
	/// that the scene keeps hidden until the code shows it; a component's object is shown.</summary>
	static UnityEngine.Object Blank (Type type, string name)
	{
		var go = new GameObject (name);
		if (type == typeof (GameObject)) {
			go.SetActive (false);
			return go;
		}
		return go.GetComponent (type);
	}
}
