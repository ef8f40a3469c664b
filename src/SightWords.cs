/*
 * Holds the sight words as one enum, splits the kindergarten part into fifteen fixed level lists
 * and hands out words from them. GetListForLevel gives one stored list, GetAllWords joins every
 * list in level order, and GetList walks back from a level gathering words until it has enough.
 * MixUp shuffles a copy, and GetSound loads a clip named by a word. The lists are static and
 * shared, so writing into an array from GetListForLevel or a wordList field changes it for every
 * later caller.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The sight words: one list per kindergarten level, 100 words in all, and the words that only the
/// intermediate levels use. Words that are C# keywords end in _x, and "don't" is dont.
/// </summary>
public class SightWords {
	/// <summary>
	/// The kindergarten values run in the same order as the level lists below; ToString gives the
	/// name with its suffix, such as is_x.
	/// </summary>
	public enum Words {
		// The kindergarten words, level by level.
		the, i, a, to, is_x, my, go, me, like, on, in_x, so, we, it, and, up, at, see, he, do_x, you,
		an, can, no, am, went, are, this_x, look, for_x, get, come, that, play, was, had, they, will,
		too, all, be, as_x, one, by, did, what, has, her, him, with, eat, if_x, but, made, or, not,
		said, out_x, now, of, put, ran, sat, read, she, boy, sit, then, his, more, us, yes, saw, girl,
		how, when, your, about, from, than, away, them, came, big, many, after, who, back, find,
		because, very, could, have, make, number, into, there, were, people, just,
		// Words of the intermediate levels.
		add, again, air, along, also, always, animals, another, answer, any, around, asked, been,
		before, beginning, below, between, both, called, change, city, close, country, day, different,
		does, dont, down, each, earth, end, even, every, example, eyes, father, few, first, following,
		food, form, found, give, good, great, hand, hard, head, help, here, high, home, house, its,
		keep, kind, know, land, large, last, learn, left, letters, life, light, line, little, live,
		long_x, man, may, means, men, might, most, mother, move, much, must, name, near, need, never,
		new_x, next, off, old, only, open, other, our, over, own, page, paper, part, picture, place,
		plants, point, right, same, say, school, seemed, sentence, set, should, show, small, some,
		something, sound, spell, started, still, story, study, such, take, tell, their, these, thing,
		think, those, thought, three, through, time, trees, try_x, turn, two, under, use, want, water,
		way, well, where, which, while_x, why, words, work, world, would, write, years
	}

	public static Words[] wordListZero = {
		Words.the, Words.i, Words.a, Words.to, Words.is_x, Words.my, Words.go, Words.me
	};
	public static Words[] wordListOne = {
		Words.like, Words.on, Words.in_x, Words.so, Words.we, Words.it, Words.and, Words.up
	};
	public static Words[] wordListTwo = {
		Words.at, Words.see, Words.he, Words.do_x, Words.you, Words.an
	};
	public static Words[] wordListThree = {
		Words.can, Words.no, Words.am, Words.went, Words.are, Words.this_x
	};
	public static Words[] wordListFour = {
		Words.look, Words.for_x, Words.get, Words.come, Words.that
	};
	public static Words[] wordListFive = {
		Words.play, Words.was, Words.had, Words.they, Words.will, Words.too
	};
	public static Words[] wordListSix = {
		Words.all, Words.be, Words.as_x, Words.one, Words.by, Words.did, Words.what
	};
	public static Words[] wordListSeven = {
		Words.has, Words.her, Words.him, Words.with, Words.eat, Words.if_x, Words.but
	};
	public static Words[] wordListEight = {
		Words.made, Words.or, Words.not, Words.said, Words.out_x, Words.now
	};
	public static Words[] wordListNine = {
		Words.of, Words.put, Words.ran, Words.sat, Words.read, Words.she, Words.boy
	};
	public static Words[] wordListTen = {
		Words.sit, Words.then, Words.his, Words.more, Words.us, Words.yes
	};
	public static Words[] wordListEleven = {
		Words.saw, Words.girl, Words.how, Words.when, Words.your, Words.about, Words.from
	};
	public static Words[] wordListTwelve = {
		Words.than, Words.away, Words.them, Words.came, Words.big, Words.many, Words.after
	};
	public static Words[] wordListThirteen = {
		Words.who, Words.back, Words.find, Words.because, Words.very, Words.could, Words.have
	};
	public static Words[] wordListFourteen = {
		Words.make, Words.number, Words.into, Words.there, Words.were, Words.people, Words.just
	};

	/// <summary>
	/// The index is the level number; all three list methods read this array.
	/// </summary>
	private static Words[][] levelLists = {
		wordListZero, wordListOne, wordListTwo, wordListThree, wordListFour, wordListFive, wordListSix,
		wordListSeven, wordListEight, wordListNine, wordListTen, wordListEleven, wordListTwelve,
		wordListThirteen, wordListFourteen
	};

	public static Words[] GetListForLevel(int level) {
		// Returns the stored array, not a copy; a level below 0 or above 14 throws
		// IndexOutOfRangeException.
		return levelLists[level];
	}

	public static Words[] GetAllWords() {
		List<Words> words = new List<Words>();
		// Joined from level 0 up, giving all 100 kindergarten words in enum order and none of the
		// intermediate ones.
		foreach (Words[] list in levelLists) {
			words.AddRange(list);
		}
		return words.ToArray();
	}

	/// <summary>
	/// count words: the level's own list first, then the lists before it going back. A level past
	/// the last list starts from the last list; with fewer words than count, all of them.
	/// </summary>
	public static Words[] GetList(int level, int count) {
		List<Words> words = new List<Words>();
		// Example: GetList(2, 10) takes level 2's 6 words, then level 1's 8 for 14, stops, and
		// trims to the first 10; a negative level or a count of 0 gives an empty array.
		for (int i = level < levelLists.Length ? level : levelLists.Length - 1; i >= 0 && words.Count < count; i--) {
			words.AddRange(levelLists[i]);
		}
		if (words.Count > count) {
			// Only the list added last can overshoot, so the cut falls on the words of the lowest
			// level reached.
			words.RemoveRange(count, words.Count - count);
		}
		return words.ToArray();
	}

	/// <summary>
	/// A new array of the same words in a random order.
	/// </summary>
	public static Words[] MixUp(Words[] words) {
		// Clone keeps the caller's array as it was; an empty or one-word array comes back as an
		// unchanged copy.
		Words[] mixed = (Words[])words.Clone();
		for (int i = mixed.Length - 1; i > 0; i--) {
			// The int Random.Range excludes its max, so i + 1 lets an element stay put, as a
			// Fisher-Yates shuffle needs.
			int j = Random.Range(0, i + 1);
			Words swap = mixed[i];
			mixed[i] = mixed[j];
			mixed[j] = swap;
		}
		return mixed;
	}

	public static AudioClip GetSound(string word) {
		// The as cast gives null instead of throwing when the loaded object is not an AudioClip.
		return Resources.Load(word, typeof(AudioClip)) as AudioClip;
	}
}
