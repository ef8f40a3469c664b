/*
 * Exercises the game's activity scripts (flip cards, the memory board, kelp, fish spawners, vector
 * lines and letter hints) in scenes built by hand and driven frame by frame through Host. Each
 * test builds only the objects one script reads. It then starts the script through Load or a
 * coroutine, advances time with Host.Run, and checks positions, colours, texts and counts of
 * raised events. StartCoroutine runs a routine up to its first yield at once, so some checks come
 * before any frame. Static event handlers are removed before the last asserts so they do not carry
 * into later tests.
 */
using System.Linq;
using UnityEngine;
using Vectrosity;
using Xunit;

public class ActivityTests : GameTest {
	/// <summary>
	/// Builds a card with an Animator whose two clips last 0.5 s and name the events DoneFlipping
	/// and DoneUnFlipping, a Word object with DynamicText and a card back; each 0.6 s run below
	/// outlasts one clip.
	/// </summary>
	private FlipCard LoadCard() {
		FlipCard card = null;
		Load(() => {
			MainCamera();
			GameObject go = new GameObject("Card");
			go.transform.position = new Vector3(2, 1, 0);
			Animator animator = go.AddComponent<Animator>();
			animator.AddClip("flip", 0.5f, "DoneFlipping");
			animator.AddClip("unflip", 0.5f, "DoneUnFlipping");
			card = go.AddComponent<FlipCard>();
			card.word = Text("Word").gameObject.AddComponent<WordScript>();
			card.bgImage = Add<SpriteRenderer>("CardBack").gameObject;
		});
		return card;
	}

	[Fact]
	public void AFlippedCardShowsAndPlaysItsWordAndStaysLockedUntilUnflipped() {
		FlipCard card = LoadCard();
		card.SetWord("the");
		Assert.False(card.word.renderer.enabled);
		int flipped = 0, unflipped = 0, startingUnflip = 0;
		FlipCard.Flipped flip = () => flipped++;
		FlipCard.UnFlipped unflip = () => unflipped++;
		FlipCard.StartingUnFlip starting = () => startingUnflip++;
		FlipCard.OnFlipped += flip;
		FlipCard.OnUnFlipped += unflip;
		FlipCard.OnStartingUnflip += starting;
		// Flip turns the back to 180° at once, before any frame; Locked and the Flipped event only
		// follow once the clip has run.
		card.Flip();
		Assert.True(card.Busy);
		Assert.Equal(180, card.bgImage.transform.eulerAngles.y);
		Host.Run(0.6f);
		Assert.Equal(1, flipped);
		Assert.True(card.Locked);
		Assert.False(card.Busy);
		Assert.Equal("the", card.word.GetComponent<DynamicText>().GetText());
		Assert.Equal(0.7f, card.word.transform.position.y, 3);
		Assert.True(card.word.transform.localScale.x > 1);
		// 0.3 s more brings the word's scale back to 1 after it had grown past 1.
		Host.Run(0.3f);
		Assert.Equal(1, card.word.transform.localScale.x);

		// A second Flip while locked raises no second Flipped; only after UnFlip finishes is the
		// card unlocked and able to flip again.
		card.Flip();
		Host.Run(0.6f);
		Assert.Equal(1, flipped);
		card.UnFlip();
		Assert.Equal(1, startingUnflip);
		Host.Run(0.6f);
		Assert.Equal(1, unflipped);
		Assert.False(card.Locked);
		card.Flip();
		Host.Run(0.6f);
		FlipCard.OnFlipped -= flip;
		FlipCard.OnUnFlipped -= unflip;
		FlipCard.OnStartingUnflip -= starting;
		Assert.Equal(2, flipped);
		Assert.Equal(180, card.bgImage.transform.eulerAngles.y);
	}

	[Fact]
	public void ASolvedCardColoursItsWordAndHides() {
		FlipCard card = LoadCard();
		// StartCoroutine runs Solved up to its first yield before returning, so the colour and the
		// hidden card are checked without any frame.
		card.StartCoroutine(card.Solved());
		Assert.Equal(card.word.solvedColor, card.word.GetComponent<DynamicText>().color);
		Assert.False(card.gameObject.activeSelf);
	}

	[Fact]
	public void MemoryBoardCellsTileTheBoard() {
		// The board has 2 columns by 3 rows, is 600×400 and sits on an 800×600 screen. Cells are
		// 300 wide and 133.33 high, and the board is centred. So cell (0,0) is at x 100+150=250
		// and y 500−66.67=433.33, and rows go down the screen.
		MemoryBoard board = new MemoryBoard(2, 3, new Vector2(600, 400), new Vector2(800, 600));
		Assert.Equal("(250.0, 433.3)", board.GetPosition(0, 0).ToString());
		Assert.Equal("(550.0, 166.7)", board.GetPosition(1, 2).ToString());
		for (int i = 0; i < 2; i++) {
			for (int j = 0; j < 3; j++) {
				Vector2 cell = board.GetPosition(i, j);
				Assert.Equal(250 + 300 * i, cell.x, 2);
				Assert.Equal(433.33f - 133.33f * j, cell.y, 1);
				Assert.Equal(cell.ToString(), board.GetRect(i, j).center.ToString());
			}
		}
	}

	[Fact]
	public void TheKelpSitsInTheLowerCorners() {
		KelpLeftPos left = null;
		KelpRightPos right = null;
		Load(() => { MainCamera(); left = Add<KelpLeftPos>("KelpLeft"); right = Add<KelpRightPos>("KelpRight"); });
		Assert.Equal("(-4.0, -4.0, 10.0)", left.transform.position.ToString());
		Assert.Equal("(6.7, -4.5, 10.0)", right.transform.position.ToString());
	}

	[Fact]
	public void TheSpawnerSendsACopyAcrossAndDestroysItPastTheFarEdge() {
		Spawner spawner = null;
		Rigidbody2D fish = null;
		Load(() => {
			MainCamera();
			spawner = Add<Spawner>("Spawner");
			fish = Add<Rigidbody2D>("Fish");
			Host.Prefab(fish.gameObject);
		});
		// A fixed seed makes the spawner's random side repeatable; the copy starts 10 units out,
		// and its x scale has the opposite sign of its x.
		Random.seed = 3;
		spawner.StartCoroutine(spawner.Spawn(fish));
		GameObject copy = Host.SceneObjects().Single(go => go.name == "Fish(Clone)");
		float startX = copy.transform.position.x;
		Assert.Equal(10, System.Math.Abs(startX));
		Assert.Equal(-System.Math.Sign(startX), copy.transform.localScale.x);
		Host.Run(0.3f);
		Assert.True(System.Math.Abs(copy.transform.position.x) < 10);
		// By 2.3 s the copy has passed the far edge and been destroyed; a destroyed Object
		// compares equal to null, so copy == null holds though the reference remains.
		Host.Run(2f);
		Assert.Equal(0, Count("Fish(Clone)"));
		Assert.True(copy == null);
	}

	[Fact]
	public void TheStaticSpawnerPlacesACopyLeftOfCentre() {
		Rigidbody2D fish = null;
		// The prefab is made inactive, yet SceneObjects lists only active objects, so finding the
		// copy also shows SpawnNow leaves it active.
		Load(() => { fish = Add<Rigidbody2D>("Fish"); fish.gameObject.SetActive(false); Host.Prefab(fish.gameObject); });
		StaticSpawner.SpawnNow(fish);
		GameObject copy = Host.SceneObjects().Single(go => go.name == "Fish(Clone)");
		Assert.Equal("(-8.0, 0.0, 0.0)", copy.transform.position.ToString());
	}

	[Fact]
	public void AVecLineDrawsARedLineThroughItsTwoPoints() {
		// Two points make one segment, so one width is drawn; the asserts check it is 20, red and
		// capped with redround.
		VectorLine line = new VecLine(new Texture2D(), new Material(), 1, 2, 3, 4).vecLine;
		Assert.Equal(new Vector2[] { new Vector2(1, 2), new Vector2(3, 4) }, line.drawnPoints);
		Assert.Equal(Color.red, line.drawnColor);
		Assert.Equal(new float[] { 20 }, line.drawnWidths);
		Assert.Equal("redround", line.endCap);
	}

	[Fact]
	public void AHintTurnsTheLetterYellowForTwoSeconds() {
		LetterToggleScript letter = null;
		Load(() => { letter = Text("Letter").gameObject.AddComponent<LetterToggleScript>(); });
		letter.StartCoroutine(letter.Hint());
		Assert.Equal(Color.yellow, letter.GetComponent<DynamicText>().color);
		// The runs of 1.9 s and 0.2 s bracket the two seconds of yellow before the text turns
		// white again.
		Host.Run(1.9f);
		Assert.Equal(Color.yellow, letter.GetComponent<DynamicText>().color);
		Host.Run(0.2f);
		Assert.Equal(Color.white, letter.GetComponent<DynamicText>().color);
		Assert.True(LetterToggleScript.GetWidth("about") > LetterToggleScript.GetWidth("a"));
	}
}
