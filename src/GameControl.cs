/*
 * Keeps level and activity progress in one scene-persistent instance, saves it to a binary file
 * and drives scene changes. levelsProgress has one value per level: -1 stops HighestLevel's scan,
 * 0 is what resets and EnableAllLevels store, and values above 1 count as solved. subLevelProgress
 * holds each level's activity entries, -1 for not done and 1 for done. CurrentLevel and
 * IncrementSubActivity move through a level's activities, and LoadNext closes the doors on the
 * current activity's scene. Save writes a marker and length-prefixed int arrays, and Load reads
 * them back or rebuilds defaults.
 */
using UnityEngine;
using System.IO;

[System.Serializable]
class GameData {
    private int[] levelsProgress;
    private int[][] subLevelProgress;

    public int[] LevelsProgress {
        get { return levelsProgress; }
        set { levelsProgress = value; }
    }

    public int[][] SubLevelProgress { 
        get { return subLevelProgress; } 
        set { subLevelProgress = value; }
    }
}

public class GameControl : MonoBehaviour {
    /// <summary>
    /// First int of every save file; ReadGameData treats any other leading value as unreadable
    /// data.
    /// </summary>
    private const int SaveFormatMarker = 0x53574B31;

    private int currentLevel;
    private ILevel level;
    private int currentSubActivity;

    public static GameControl control;
    
    
    private Levels levels;
    private int[] levelsProgress;
    private int[][] subLevelProgress;

    /// <summary>
    /// The first instance survives scene loads and builds its state; Load replaces the placeholder
    /// arrays made here with saved or default ones.
    /// </summary>
    void Awake(){
        System.Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");
        if(control == null){
            DontDestroyOnLoad(gameObject);
            control = this;
            currentSubActivity = -1;
            levels = new Levels();
            levelsProgress = new int[2];
            subLevelProgress = new int[levels.GetNumLevels()][];

            Load();
            level = levels.GetLevel(currentLevel > -1? currentLevel: 0);
        } else if(control != this) {
            Destroy(this);
        }
        Load();
    }
    
    /// <summary>
    /// Sets every level and every activity entry to -1, then reopens the first level with 0. Each
    /// level's activity array must already exist, and ResetSubLevel saves once per level before the
    /// final Save.
    /// </summary>
    public void ResetProgress() {
        levelsProgress[0] = 0;
        for (int i = 0; i < levelsProgress.Length; i++)
        {
            levelsProgress[i] = -1;
            ResetSubLevel (i);
        }
		levelsProgress[0] = 0;
        Save();
    }

    public int HighestLevel {
        get { 
            int i;
            for(i = 0; i < levelsProgress.Length; i++) {
                if(levelsProgress[i] == -1)
                    break;
            }
            // Returns the index before the first -1: [0, 2, -1] gives 1, all -1 gives -1, and no
            // -1 gives the last index.
            return i-1;
        }
    }

    public int CurrentLevel { 
        get { return currentLevel; }
        set { 
            // Wraps by 15, so 16 selects level 1; a negative value stays negative under C#'s
            // remainder.
            currentLevel = value % 15; 
            level = levels.GetLevel(currentLevel);
            SetSubActivity();
        }
    }
    
    /// <summary>
    /// A level's words count as done only when the whole level is solved.
    /// </summary>
    public int NumWordsCompleted() {
        // Adds a level's word count only when that level is solved, so a solved 6-word level adds
        // 6 and an unfinished one adds 0. levelsProgress must hold at least 15 entries.
        int counter = 0;
        for (int i = 0; i < 15; i++)
        {
            bool isSolved = IsLevelSolved(i);
            int levelCount = SightWords.GetListForLevel(i).Length;
            for (int j = 0; j < levelCount; j++) {
                if(isSolved) {
                    counter++;
                }
            }
        }
        return counter;
    }
    
    public bool[] GetAllItemStatuses() {
        // Statuses are laid out level by level for levels 0 to 14, so the per-level counts must
        // sum to at most this length; with fewer words, the trailing entries stay false.
        bool[] itemStatuses = new bool[SightWords.GetAllWords().Length];
        int index = 0;
        for (int i = 0; i < 15; i++)
        {
            bool isSolved = IsLevelSolved(i);
            int levelCount = SightWords.GetListForLevel(i).Length;
            for (int j = 0; j < levelCount; j++) {
                itemStatuses[index] = isSolved;
                index++;
            }
        }
        return itemStatuses;
    }
    
    public IActivity GetSubActivity() {
        return level.GetActivity(currentSubActivity);
    }
    
    public bool IsLevelSolved(int level) {
        return levelsProgress[level] > 1;
    }

    /// <summary>
    /// Creates the level's activity array on first use, filled with -1, then selects the first
    /// activity whose entry is negative; if none is negative, currentSubActivity keeps its old
    /// value.
    /// </summary>
    private void SetSubActivity() {
        if(subLevelProgress[currentLevel] == null) {
            subLevelProgress[currentLevel] = new int[level.NumActivities()];
            ResetSubLevel(currentLevel);
        }
        for(int i = 0; i < subLevelProgress[currentLevel].Length; i++) {
            if(subLevelProgress[currentLevel][i] < 0) {
                currentSubActivity = i;
                break;
            }
        }
    }
    
    public int CurrentSubActivity { 
        get { return currentSubActivity; } 
        set { currentSubActivity = value; }
    }

    private void ResetSubLevel(int subNum) {
        for (int i = 0; i < subLevelProgress[subNum].Length; i++)
        {
            subLevelProgress[subNum][i] = -1;
        }
        Save();
    }

    private void ResetLevel(int[] level) {
        for (int i = 0; i < level.Length; i++)
        {
            level[i] = -1;
        }
        level[0] = 0;
		Save();
    }
    public void IncrementSubActivity(){
        // Another activity remains after the current one: with 8 activities and current 6, 8 > 7,
        // so entry 6 becomes 1 and play moves to 7.
        if(level.NumActivities() > currentSubActivity + 1){ 
            subLevelProgress[currentLevel][currentSubActivity] = 1;
            currentSubActivity++;
        } else {
            // At the last activity, the level's entries return to -1 for a replay and the level is
            // stored as solved. level is nulled, so LoadNext goes back to the main menu.
            ResetSubLevel(currentLevel);
            levelsProgress[currentLevel] = 2;
            level = null;
        }
        Save();
    }
    
    /// <summary>
    /// Starts at 0 and steps forward while the next entry is above -1: [1, 1, -1, -1] gives 1 and
    /// all -1 gives 0.
    /// </summary>
    private void SetSubLevel() {
        currentSubActivity = 0;
        while(subLevelProgress[currentLevel].Length 
              -1 > currentSubActivity 
              && subLevelProgress[currentLevel][currentSubActivity + 1] > -1) 
        {
           currentSubActivity++; 
        }
    }

    /// <summary>
    /// The stored link is one-shot: reading it deletes the key, so a second read returns null.
    /// </summary>
    public string LinkString {
        get {
            if(PlayerPrefs.HasKey("linkStr")) {
                string linkStr = PlayerPrefs.GetString("linkStr");
                PlayerPrefs.DeleteKey("linkStr");
                return linkStr;
            }
            return null;
        }
        set { PlayerPrefs.SetString("linkStr", value); }
    }
    
    public string LastScene {
        get {
			string returnValue = "MainMenu";
            if(PlayerPrefs.HasKey("lastScene")) {
				returnValue = PlayerPrefs.GetString("lastScene");
                PlayerPrefs.DeleteKey("lastScene");
            } 
			return returnValue; 
		}
        set { PlayerPrefs.SetString("lastScene", value); }
    }

    /// <summary>
    /// Read as a one-shot flag; the setter ignores the assigned value, so even false stores the
    /// flag.
    /// </summary>
    public bool LoadLink {
        get {
            if(PlayerPrefs.HasKey("showLink")){
                PlayerPrefs.DeleteKey("showLink");
                return true;
            }
            return false;
        }
        set { PlayerPrefs.SetString("showLink", "true"); }
    }
    
    public void LoadSettings(){
        StartCoroutine(Doors.doors.CloseDoor("Settings"));
    }
    public void LoadParentGate() {
		// Sets the doors' dontOpen flag and records the current scene for LastScene, then loads
		// the gate scene directly.
		Doors.doors.dontOpen = true;
		LastScene = Application.loadedLevelName;
		Application.LoadLevel("ParentGate");
    }
    
    public void LoadMainMenu() {
            currentSubActivity = -1;
        StartCoroutine(Doors.doors.CloseDoor("MainMenu"));
    }
    
    public void LoadNext() {
        string nextScene = "MainMenu";
        // Without a level, as after the last activity, or with currentLevel past the progress
        // array, the doors close on MainMenu.
        if(level != null && currentLevel < levelsProgress.Length) {
            if(currentSubActivity < 0){
                SetSubLevel();
            }
            IActivity subActivity = level.GetActivity(currentSubActivity);
            nextScene = subActivity.SceneName();
        }
        StartCoroutine(Doors.doors.CloseDoor(nextScene));
    }
    
    public void Save() {
	    string gameDataPath = Application.persistentDataPath + 
            "/swDataKindy.dat";
        FileStream file = File.Create (gameDataPath);
        // The file is closed even when a write throws, so its handle doesn't block later saves.
        try {
            GameData controlData = new GameData();
            controlData.LevelsProgress = levelsProgress;
            controlData.SubLevelProgress = subLevelProgress;
            WriteGameData(new BinaryWriter(file), controlData);
        } finally {
            file.Close();
        }
    }
    
    public void EnableAllLevels() {
        for (int i = 0; i < levelsProgress.Length; i++)
        {
            if(levelsProgress[i] < 0) {
                levelsProgress[i] = 0;
            }
        }
    }

    public void ResetLevels() {
        levelsProgress = new int[levels.GetNumLevels()];
        levelsProgress[0] = 0;
        subLevelProgress = new int[levels.GetNumLevels()][];
        // The first level's activity entries start at 0 from allocation; ResetProgress then sets
        // them, like every other entry, to -1.
        subLevelProgress[0] = new int[levels.GetLevel(0).NumActivities()];
        for (int i = 1; i < levelsProgress.Length; i++){
            levelsProgress[i] = -1;
            subLevelProgress[i] = new int[levels.GetLevel(i).NumActivities()];
            for (int j = 0; j < subLevelProgress[i].Length; j++)
            {
                subLevelProgress[i][j] = -1;
            }
        }
        ResetProgress();
        Save();
    }

    public void Load() {
        System.Environment.SetEnvironmentVariable("MONO_REFLECTION_SERIALIZER", "yes");
        string gameDataPath = Application.persistentDataPath + 
            "/swDataKindy.dat";
        
        // Only a null levels array, from bad or unreadable data, triggers the rebuild; a null
        // activity array alone is kept.
        if(File.Exists(gameDataPath)) {
            FileStream file = File.Open (gameDataPath, FileMode.Open);
            GameData controlData = ReadGameData(new BinaryReader(file));
            levelsProgress = controlData.LevelsProgress;
            subLevelProgress = controlData.SubLevelProgress;
            file.Close();
            if (levelsProgress == null) {
                ResetLevels ();
            }
        }else {
            ResetLevels();
        }
    }

    /// <summary>
    /// Each array is written as its length, or -1 for null, and then its values. Levels [0, -1]
    /// with activities [[-1, -1], null] become marker, 2, 0, -1, 2, 2, -1, -1, -1.
    /// </summary>
    private static void WriteGameData(BinaryWriter writer, GameData data) {
        writer.Write(SaveFormatMarker);
        WriteIntArray(writer, data.LevelsProgress);
        int[][] subProgress = data.SubLevelProgress;
        writer.Write(subProgress == null ? -1 : subProgress.Length);
        if (subProgress != null) {
            for (int i = 0; i < subProgress.Length; i++) {
                WriteIntArray(writer, subProgress[i]);
            }
        }
        writer.Flush();
    }

    /// <summary>
    /// Any IOException, including a truncated file or a wrong marker, leaves both arrays null, even
    /// if the levels array was already read.
    /// </summary>
    private static GameData ReadGameData(BinaryReader reader) {
        GameData data = new GameData();
        try {
            if (reader.ReadInt32() != SaveFormatMarker) {
                throw new IOException("Unknown save data format");
            }
            data.LevelsProgress = ReadIntArray(reader);
            int count = reader.ReadInt32();
            if (count >= 0) {
                CheckLength(reader, count);
                int[][] subProgress = new int[count][];
                for (int i = 0; i < count; i++) {
                    subProgress[i] = ReadIntArray(reader);
                }
                data.SubLevelProgress = subProgress;
            }
        } catch (IOException) {
            data.LevelsProgress = null;
            data.SubLevelProgress = null;
        }
        return data;
    }

    private static void WriteIntArray(BinaryWriter writer, int[] values) {
        if (values == null) {
            writer.Write(-1);
            return;
        }
        writer.Write(values.Length);
        for (int i = 0; i < values.Length; i++) {
            writer.Write(values[i]);
        }
    }

    private static int[] ReadIntArray(BinaryReader reader) {
        int length = reader.ReadInt32();
        if (length < 0) {
            return null;
        }
        CheckLength(reader, length);
        int[] values = new int[length];
        for (int i = 0; i < length; i++) {
            values[i] = reader.ReadInt32();
        }
        return values;
    }

    /// <summary>
    /// Each int takes 4 bytes, so a length above the remaining bytes divided by 4 is rejected
    /// before allocation: with 20 bytes left, 5 passes and 6 throws.
    /// </summary>
    private static void CheckLength(BinaryReader reader, int length) {
        Stream stream = reader.BaseStream;
        if (length > (stream.Length - stream.Position) / 4) {
            throw new IOException("Corrupt save data");
        }
    }
}
