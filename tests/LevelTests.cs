/*
 * Checks the level and word data through the shared ILevel interface, the SightWords lists with
 * their GetList and MixUp helpers, and the Problem and ProblemSet behind truck activities. It also
 * drives the Progress and VehicleItem components inside a loaded scene. Tests that need objects
 * create them in the callback passed to Load, then act on them and inspect the results through
 * Host.SceneObjects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest {
	/// <summary>
	/// Maps each slot from 0 to NumActivities()-1 to its scene name. An empty slot gives null
	/// through ?. instead of throwing, so callers can assert NotNull on every entry.
	/// </summary>
	private static string[] Scenes(ILevel level) {
		return Enumerable.Range(0, level.NumActivities()).Select(i => level.GetActivity(i)?.SceneName()).ToArray();
	}

	[Fact]
	public void FifteenLevelsWithEverySlotFilledAndLevelOneInItsOrder() {
		Levels levels = new Levels();
		Assert.Equal(15, levels.GetNumLevels());
		// Level zero has eight slots, and this array fixes both their scenes and their order.
		Assert.Equal(new string[] { "WordWheel", "Spelling", "WordWheel", "Spelling", "Memory", "underwater", "JungleBingo", "Memory" },
		             Scenes(levels.GetLevel(0)));
		// Each of the fifteen levels must have a scene in every slot, so a gap anywhere fails
		// here.
		for (int i = 0; i < 15; i++) {
			Assert.All(Scenes(levels.GetLevel(i)), Assert.NotNull);
		}
	}

	[Fact]
	public void EachIntermediateLevelHasTrucksInSlotsTwoAndSevenAndBingoInSlotEight() {
		ILevel[] levels = {
			new IntermediateLevelOne(), new IntermediateLevelTwo(), new IntermediateLevelThree(), new IntermediateLevelFour(),
			new IntermediateLevelFive(), new IntermediateLevelSix(), new IntermediateLevelSeven(), new IntermediateLevelEight(),
			new IntermediateLevelNine(), new IntermediateLevelTen(), new IntermediateLevelEleven(), new IntermediateLevelTwelve(),
			new IntermediateLevelThirteen(), new IntermediateLevelFourteen(), new IntermediateLevelFifteen()
		};
		foreach (ILevel level in levels) {
			// Every level has eleven slots. The cast at index 8 throws unless that slot is a
			// BingoActivity, and that activity must carry sixteen words.
			Assert.Equal(11, level.NumActivities());
			Assert.All(Scenes(level), Assert.NotNull);
			Assert.IsType<TruckActivity>(level.GetActivity(2));
			Assert.IsType<TruckActivity>(level.GetActivity(7));
			Assert.Equal(16, ((BingoActivity)level.GetActivity(8)).WordList.Length);
			// Counting distinct words catches a memory list that repeats a word; each memory
			// activity needs six different words.
			foreach (MemoryActivity memory in Enumerable.Range(0, 11).Select(level.GetActivity).OfType<MemoryActivity>()) {
				Assert.Equal(6, memory.WordList.Distinct().Count());
			}
		}
	}

	[Fact]
	public void TheFifteenListsHoldTheHundredWordsOnce() {
		// Expected length of each level's own list: 8+8+6+6+5+6+7+7+6+7+6+7+7+7+7 adds up to the
		// 100 words checked below.
		int[] sizes = { 8, 8, 6, 6, 5, 6, 7, 7, 6, 7, 6, 7, 7, 7, 7 };
		for (int i = 0; i < 15; i++) {
			Assert.Equal(sizes[i], SightWords.GetListForLevel(i).Length);
		}
		// The combined list must begin with list zero in its own order and end with the word just.
		SightWords.Words[] all = SightWords.GetAllWords();
		Assert.Equal(100, all.Distinct().Count());
		Assert.Equal(SightWords.wordListZero, all.Take(8));
		Assert.Equal(SightWords.Words.just, all[99]);
	}

	[Fact]
	public void GetListTakesTheLevelsOwnWordsThenTheListsBefore() {
		// GetList(level, count) starts with the level's own list and fills up to count from
		// earlier lists, newest first. For level 1 that is 8 words from list one plus 8 from list
		// zero. For 15 it is list fourteen's 7, thirteen's 7 and 2 from twelve. For level 4 with 6
		// it is list four's 5 plus 1 from list three. Level 0 has no earlier list, so it stays at
		// 8 words.
		Assert.Equal(SightWords.wordListOne.Concat(SightWords.wordListZero), SightWords.GetList(1, 16));
		Assert.Equal(SightWords.wordListFourteen.Concat(SightWords.wordListThirteen).Concat(SightWords.wordListTwelve.Take(2)), SightWords.GetList(15, 16));
		Assert.Equal(SightWords.wordListZero, SightWords.GetList(0, 16));
		Assert.Equal(SightWords.wordListFour.Concat(SightWords.wordListThree.Take(1)), SightWords.GetList(4, 6));
	}

	[Fact]
	public void MixUpKeepsTheSameWords() {
		SightWords.Words[] words = SightWords.GetList(5, 16);
		// MixUp must return a new array holding the same words. Sorting both arrays compares their
		// contents while ignoring order.
		SightWords.Words[] mixed = SightWords.MixUp(words);
		Assert.NotSame(words, mixed);
		Assert.Equal(words.OrderBy(w => w), mixed.OrderBy(w => w));
	}

	[Fact]
	public void ATruckProblemAsksForItsRowsFirstWord() {
		// With an empty first argument, the answer is the row's first word. With "go" given, the
		// answer is "go" even though the row starts with "me".
		Problem problem = new Problem(string.Empty, new string[] { "such", "even", "large" }, string.Empty);
		Assert.Equal("such", problem.CorrectAns);
		Assert.True(problem.IsCorrect("such"));
		Assert.False(problem.IsCorrect("even"));
		Assert.Equal("go", new Problem("go", new string[] { "me", "go" }, string.Empty).CorrectAns);
	}

	[Fact]
	public void AProblemSetGivesItsProblemsInOrderAndWraps() {
		// InitData must run before GetNextProblem. Five problems come back in order and the sixth
		// wraps to the first. A second InitData restarts the set from the first problem.
		ProblemSet set = ((TruckActivity)new IntermediateLevelOne().GetActivity(2)).Problems;
		set.InitData();
		string[] asked = Enumerable.Range(0, 6).Select(i => set.GetNextProblem().CorrectAns).ToArray();
		Assert.Equal(new string[] { "words", "use", "each", "which", "their", "words" }, asked);
		set.InitData();
		Assert.Equal("words", set.GetNextProblem().CorrectAns);
	}

	[Fact]
	public void EachAnswerAddsItsMarkOneStepAfterTheLast() {
		Progress progress = null;
		Load(() => {
			progress = Add<Progress>("Progress");
			progress.transform.position = new Vector3(-5, 4, 0);
			// Both marks are registered as prefabs, so each AddItem instantiates a copy of one of
			// them.
			progress.rightMark = Host.Prefab(new GameObject("Right"));
			progress.wrongMark = Host.Prefab(new GameObject("Wrong"));
		});
		// The first mark sits at the Progress position (-5,4,0), and each later one sits one unit
		// further along x. Three answers therefore land at x values of -5, -4 and -3.
		progress.AddItem(true);
		progress.AddItem(false);
		progress.AddItem(true);
		// Only instantiated copies carry the (Clone) suffix, which separates them from the
		// prefabs.
		string[] marks = Host.SceneObjects().Where(go => go.name.EndsWith("(Clone)")).Select(go => go.name + go.transform.position).ToArray();
		Assert.Equal(new string[] { "Right(Clone)(-5.0, 4.0, 0.0)", "Wrong(Clone)(-4.0, 4.0, 0.0)", "Right(Clone)(-3.0, 4.0, 0.0)" }, marks);
	}

	[Fact]
	public void AVehicleCarriesItsAnswerLabel() {
		VehicleItem car = null;
		VehicleItem truck = null;
		Load(() => {
			MainCamera();
			DynamicText label = Text("Label");
			Host.Prefab(label.gameObject);
			car = Vehicle(VehicleItem.VehicleType.car, label);
			truck = Vehicle(VehicleItem.VehicleType.truck, label);
			truck.transform.position = new Vector3(3, 0, 0);
		});
		// Setting AnswerText creates a label under textParent. The label's size depends on the
		// text: "go" gives .8 and "would" gives .7 in the same label.
		car.AnswerText = "go";
		DynamicText answer = Label(car);
		Assert.Equal("go", answer.GetText());
		Assert.Equal(.8f, answer.size);
		car.AnswerText = "would";
		Assert.Equal(.7f, answer.size);
		// The label sits .75 below its vehicle: at the origin its y is -.75, and after the car
		// moves to (-2,1) it reads .25, with x following to -2.
		Assert.Equal(-.75f, answer.transform.position.y, 3);
		car.transform.position = new Vector3(-2, 1, 0);
		Assert.Equal(.25f, answer.transform.position.y, 3);
		Assert.Equal(-2f, answer.transform.position.x, 3);

		car.FacingLeft = true;
		truck.FacingLeft = true;
		// With both vehicles facing left, the car's label keeps x scale 1 but the truck's label
		// flips to -1. Turning the car back gives -1, so the sign depends on both direction and
		// vehicle type.
		Assert.Equal(1, answer.transform.localScale.x);
		Assert.Equal(-1, Label(truck).transform.localScale.x);
		car.FacingLeft = false;
		Assert.Equal(-1, answer.transform.localScale.x);

		VehicleItem clicked = null, started = null, ended = null;
		VehicleItem.Click click = v => clicked = v;
		VehicleItem.Started start = v => started = v;
		VehicleItem.Ended end = v => ended = v;
		VehicleItem.OnClicked += click;
		VehicleItem.OnStarted += start;
		VehicleItem.OnEnded += end;
		// Tapping the truck raises OnClicked with it, while Began and Finished on the car raise
		// OnStarted and OnEnded. The handlers are removed before the asserts run.
		Tap(truck.gameObject);
		car.Began();
		car.Finished();
		VehicleItem.OnClicked -= click;
		VehicleItem.OnStarted -= start;
		VehicleItem.OnEnded -= end;
		Assert.Same(truck, clicked);
		Assert.Same(car, started);
		Assert.Same(car, ended);
	}

	private static DynamicText Label(VehicleItem vehicle) {
		// Single throws unless exactly one scene object is parented to textParent, so a duplicate
		// label fails the test.
		return Host.SceneObjects().Single(go => go.transform.parent == vehicle.textParent).GetComponent<DynamicText>();
	}

	/// <summary>
	/// The BoxCollider2D lets a tap hit the vehicle, the child transform receives the label, and
	/// the shared label is the prefab each vehicle copies.
	/// </summary>
	private static VehicleItem Vehicle(VehicleItem.VehicleType type, DynamicText label) {
		GameObject go = new GameObject(type.ToString());
		go.AddComponent<BoxCollider2D>();
		GameObject textParent = new GameObject("TextParent");
		textParent.transform.parent = go.transform;
		VehicleItem vehicle = go.AddComponent<VehicleItem>();
		vehicle.type = type;
		vehicle.textParent = textParent.transform;
		vehicle.itemText = label;
		return vehicle;
	}
}
