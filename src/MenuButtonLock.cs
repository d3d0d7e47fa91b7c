/*
 * Keeps a level-select menu in step with saved progress by polling PlayerPrefs every frame. Update
 * runs SaveLevelProgress and then SaveSeedProgress. Both only read keys with HasKey and never
 * write any, so what is visible is whatever the keys say on the latest frame. Five world panels
 * share nine leaf, baby-green and yellow-seed slots, while buttons, world-select entries and locks
 * are indexed per level or per world. For each slot, a pair of opposite conditions picks one of
 * two states while that slot's world object is active; when it is not, the pair does nothing and
 * the earlier state stays.
 */
using UnityEngine;

public class MenuButtonLock : MonoBehaviour {
	/// <summary>
	/// Nine shared slots (indices 0–8) reused by every world. A slot's leaf is activated while the
	/// matching LevelNUnlocked key is missing and deactivated once the key exists.
	/// </summary>
	public GameObject [] leafs;
	/// <summary>
	/// Indexed per level rather than per slot: world w, slot s uses buttons[9 * w + s], so indices
	/// 0–44 are read and the array needs at least 45 entries. For example, world 1 slot 0 is
	/// buttons[9].
	/// </summary>
	public GameObject [] buttons;
	/// <summary>
	/// Five entries are read. Each entry's active flag gates the blocks for that world, so it
	/// selects whose keys drive the shared slots.
	/// </summary>
	public GameObject [] worlds;
	/// <summary>
	/// Indices 0–3 are read. locks[w] is paired with worldSelect[w] and is shown while that world's
	/// tenth level key is missing.
	/// </summary>
	public GameObject [] locks;
	/// <summary>
	/// Indices 0–3 are read. Entry w follows key Level(10w + 11)Unlocked; for example, entry 2
	/// follows Level31Unlocked.
	/// </summary>
	public GameObject [] worldSelect;
	/// <summary>
	/// Slots 0–8 mirror leafs in reverse. Slot 9 follows each world's tenth key
	/// (Level11/21/31/41Unlocked), or GameBeat for worlds[4], so ten entries are needed.
	/// </summary>
	public GameObject [] babyGreens;
	/// <summary>
	/// Nine shared slots, set from the SeedN keys of whichever world object is active.
	/// </summary>
	public GameObject [] yellowSeeds;
	/// <summary>
	/// Must be assigned, because its active flag is read on every frame by the world-select blocks,
	/// whichever world panel is showing.
	/// </summary>
	public GameObject worldSelectUI;

	/// <summary>
	/// Unity calls this every frame while the component is enabled, so a key written elsewhere
	/// appears on the menu by the next frame without any explicit refresh call.
	/// </summary>
	public void Update () {
		// Writes leafs, babyGreens, buttons, worldSelect and locks.
		SaveLevelProgress();
		// Writes only yellowSeeds, so running it after the level pass cannot undo anything that
		// pass set.
		SaveSeedProgress();
	}

	/*---------------------LEVEL COMPLETE HIGHTLIGHT---------------------*/
	public void SaveLevelProgress () {
		// Walks the five worlds in order. In world w, slot s checks key Level(10w + s +
		// 2)Unlocked, and the world's tenth key drives world select and babyGreens[9]. Only key
		// presence matters, so a key holding 0 still counts. Example: world 2 slot 3 reads
		// Level25Unlocked and toggles leafs[3], babyGreens[3] and buttons[21]. The shared slots
		// are written by every active world, so if two worlds objects are active, the later
		// world's blocks run last and decide the final state.
		if(!PlayerPrefs.HasKey("Level2Unlocked") && worlds[0].active){
			// Key missing: the leaf is activated and the baby green and level button are
			// deactivated. Slot 0 of world 0 is tied to Level2Unlocked; no key is checked for a
			// first level.
			NGUITools.SetActive(leafs[0], true);
			NGUITools.SetActive(babyGreens[0], false);
			NGUITools.SetActive(buttons[0], false);
		}
		// Exact complement of the block above. HasKey is evaluated again instead of using else,
		// but nothing between the two checks writes PlayerPrefs, so they agree and exactly one
		// block of the pair applies while worlds[0] is active.
		if(PlayerPrefs.HasKey("Level2Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[0], false);
			NGUITools.SetActive(babyGreens[0], true);
			NGUITools.SetActive(buttons[0], true);
		}
		// Slot 1 of world 0 uses key Level3Unlocked with leafs[1], babyGreens[1] and buttons[1].
		// From here, each pair advances the slot, the button index and the key number by one.
		if(!PlayerPrefs.HasKey("Level3Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[1], true);
			NGUITools.SetActive(babyGreens[1], false);
			NGUITools.SetActive(buttons[1], false);
		}
		if(PlayerPrefs.HasKey("Level3Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[1], false);
			NGUITools.SetActive(babyGreens[1], true);
			NGUITools.SetActive(buttons[1], true);
		}
		if(!PlayerPrefs.HasKey("Level4Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[2], true);
			NGUITools.SetActive(babyGreens[2], false);
			NGUITools.SetActive(buttons[2], false);
		}
		if(PlayerPrefs.HasKey("Level4Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[2], false);
			NGUITools.SetActive(babyGreens[2], true);
			NGUITools.SetActive(buttons[2], true);
		}
		if(!PlayerPrefs.HasKey("Level5Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[3], true);
			NGUITools.SetActive(babyGreens[3], false);
			NGUITools.SetActive(buttons[3], false);
		}
		if(PlayerPrefs.HasKey("Level5Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[3], false);
			NGUITools.SetActive(babyGreens[3], true);
			NGUITools.SetActive(buttons[3], true);
		}
		if(!PlayerPrefs.HasKey("Level6Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[4], true);
			NGUITools.SetActive(babyGreens[4], false);
			NGUITools.SetActive(buttons[4], false);
		}
		if(PlayerPrefs.HasKey("Level6Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[4], false);
			NGUITools.SetActive(babyGreens[4], true);
			NGUITools.SetActive(buttons[4], true);
		}
		if(!PlayerPrefs.HasKey("Level7Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[5], true);
			NGUITools.SetActive(babyGreens[5], false);
			NGUITools.SetActive(buttons[5], false);
		}
		if(PlayerPrefs.HasKey("Level7Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[5], false);
			NGUITools.SetActive(babyGreens[5], true);
			NGUITools.SetActive(buttons[5], true);
		}
		if(!PlayerPrefs.HasKey("Level8Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[6], true);
			NGUITools.SetActive(babyGreens[6], false);
			NGUITools.SetActive(buttons[6], false);
		}
		if(PlayerPrefs.HasKey("Level8Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[6], false);
			NGUITools.SetActive(babyGreens[6], true);
			NGUITools.SetActive(buttons[6], true);
		}
		if(!PlayerPrefs.HasKey("Level9Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[7], true);
			NGUITools.SetActive(babyGreens[7], false);
			NGUITools.SetActive(buttons[7], false);
		}
		if(PlayerPrefs.HasKey("Level9Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[7], false);
			NGUITools.SetActive(babyGreens[7], true);
			NGUITools.SetActive(buttons[7], true);
		}
		// Last per-slot pair for world 0: slot 8 reads Level10Unlocked and buttons[8] (9 * 0 + 8).
		if(!PlayerPrefs.HasKey("Level10Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[8], true);
			NGUITools.SetActive(babyGreens[8], false);
			NGUITools.SetActive(buttons[8], false);
		}
		if(PlayerPrefs.HasKey("Level10Unlocked") && worlds[0].active){
			NGUITools.SetActive(leafs[8], false);
			NGUITools.SetActive(babyGreens[8], true);
			NGUITools.SetActive(buttons[8], true);
		}
		// The world's tenth key is not gated by worlds[0] as a whole, because it also drives the
		// world-select screen. That screen is checked separately, so its lock updates whichever
		// world panel, or none, is showing.
		if(!PlayerPrefs.HasKey("Level11Unlocked")){
			// Missing Level11Unlocked: the first world-select entry is deactivated and its lock is
			// shown.
			if(worldSelectUI.active){
				// worldSelect entries are switched through their active property directly, while
				// every other object in this class goes through NGUITools.SetActive.
				worldSelect[0].active = false;
				NGUITools.SetActive(locks[0], true);
			}
			// babyGreens[9] is a shared slot, so it is only touched while this world's panel is
			// active. Without that gate, the later worlds' blocks would overwrite it on every
			// frame.
			if(worlds[0].active){
            	NGUITools.SetActive(babyGreens[9], false);
		    }
		}
		// Key present: entry 0 is reactivated and its lock hidden. Because both the missing and
		// present cases are covered, the entry tracks the key on each frame while worldSelectUI is
		// active.
		if(PlayerPrefs.HasKey("Level11Unlocked")){
			if(worldSelectUI.active){
				worldSelect[0].active = true;
				NGUITools.SetActive(locks[0], false);
			}
			if(worlds[0].active){
            	NGUITools.SetActive(babyGreens[9], true);
			}
		}
		// World 1 reuses leafs and babyGreens slot 0 but takes buttons[9]: 9 * 1 + 0 = 9, with key
		// number 10 * 1 + 0 + 2 = 12.
		if(!PlayerPrefs.HasKey("Level12Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[0], true);
			NGUITools.SetActive(babyGreens[0], false);
			// buttons[9] here, not buttons[0]: buttons is the only level array indexed per level,
			// so each world's buttons occupy their own range of nine.
			NGUITools.SetActive(buttons[9], false);
		}
		if(PlayerPrefs.HasKey("Level12Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[0], false);
			NGUITools.SetActive(babyGreens[0], true);
			NGUITools.SetActive(buttons[9], true);
		}
		if(!PlayerPrefs.HasKey("Level13Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[1], true);
			NGUITools.SetActive(babyGreens[1], false);
			NGUITools.SetActive(buttons[10], false);
		}
		if(PlayerPrefs.HasKey("Level13Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[1], false);
			NGUITools.SetActive(babyGreens[1], true);
			NGUITools.SetActive(buttons[10], true);
		}
		if(!PlayerPrefs.HasKey("Level14Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[2], true);
			NGUITools.SetActive(babyGreens[2], false);
			NGUITools.SetActive(buttons[11], false);
		}
		if(PlayerPrefs.HasKey("Level14Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[2], false);
			NGUITools.SetActive(babyGreens[2], true);
			NGUITools.SetActive(buttons[11], true);
		}
		if(!PlayerPrefs.HasKey("Level15Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[3], true);
			NGUITools.SetActive(babyGreens[3], false);
			NGUITools.SetActive(buttons[12], false);
		}
		if(PlayerPrefs.HasKey("Level15Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[3], false);
			NGUITools.SetActive(babyGreens[3], true);
			NGUITools.SetActive(buttons[12], true);
		}
		if(!PlayerPrefs.HasKey("Level16Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[4], true);
			NGUITools.SetActive(babyGreens[4], false);
			NGUITools.SetActive(buttons[13], false);
		}
		if(PlayerPrefs.HasKey("Level16Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[4], false);
			NGUITools.SetActive(babyGreens[4], true);
			NGUITools.SetActive(buttons[13], true);
		}
		if(!PlayerPrefs.HasKey("Level17Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[5], true);
			NGUITools.SetActive(babyGreens[5], false);
			NGUITools.SetActive(buttons[14], false);
		}
		if(PlayerPrefs.HasKey("Level17Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[5], false);
			NGUITools.SetActive(babyGreens[5], true);
			NGUITools.SetActive(buttons[14], true);
		}
		if(!PlayerPrefs.HasKey("Level18Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[6], true);
			NGUITools.SetActive(babyGreens[6], false);
			NGUITools.SetActive(buttons[15], false);
		}
		if(PlayerPrefs.HasKey("Level18Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[6], false);
			NGUITools.SetActive(babyGreens[6], true);
			NGUITools.SetActive(buttons[15], true);
		}
		if(!PlayerPrefs.HasKey("Level19Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[7], true);
			NGUITools.SetActive(babyGreens[7], false);
			NGUITools.SetActive(buttons[16], false);
		}
		if(PlayerPrefs.HasKey("Level19Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[7], false);
			NGUITools.SetActive(babyGreens[7], true);
			NGUITools.SetActive(buttons[16], true);
		}
		if(!PlayerPrefs.HasKey("Level20Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[8], true);
			NGUITools.SetActive(babyGreens[8], false);
			NGUITools.SetActive(buttons[17], false);
		}
		if(PlayerPrefs.HasKey("Level20Unlocked") && worlds[1].active){
			NGUITools.SetActive(leafs[8], false);
			NGUITools.SetActive(babyGreens[8], true);
			NGUITools.SetActive(buttons[17], true);
		}
		// Level21Unlocked gates worldSelect[1] and locks[1], and also babyGreens[9] while
		// worlds[1] is active. It has the same shape as the Level11 block.
		if(!PlayerPrefs.HasKey("Level21Unlocked")){
			if(worldSelectUI.active){
				worldSelect[1].active = false;
				NGUITools.SetActive(locks[1], true);
			}
			if(worlds[1].active){
            	NGUITools.SetActive(babyGreens[9], false);
			}
		}
		if(PlayerPrefs.HasKey("Level21Unlocked")){
			if(worldSelectUI.active){
				worldSelect[1].active = true;
				NGUITools.SetActive(locks[1], false);
			}
			if(worlds[1].active){
            	NGUITools.SetActive(babyGreens[9], true);
			}
		}
		// World 2 starts at buttons[18] with Level22Unlocked, while the shared slots restart at 0.
		if(!PlayerPrefs.HasKey("Level22Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[0], true);
			NGUITools.SetActive(babyGreens[0], false);
			NGUITools.SetActive(buttons[18], false);
		}
		if(PlayerPrefs.HasKey("Level22Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[0], false);
			NGUITools.SetActive(babyGreens[0], true);
			NGUITools.SetActive(buttons[18], true);
		}
		if(!PlayerPrefs.HasKey("Level23Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[1], true);
			NGUITools.SetActive(babyGreens[1], false);
			NGUITools.SetActive(buttons[19], false);
		}
		if(PlayerPrefs.HasKey("Level23Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[1], false);
			NGUITools.SetActive(babyGreens[1], true);
			NGUITools.SetActive(buttons[19], true);
		}
		if(!PlayerPrefs.HasKey("Level24Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[2], true);
			NGUITools.SetActive(babyGreens[2], false);
			NGUITools.SetActive(buttons[20], false);
		}
		if(PlayerPrefs.HasKey("Level24Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[2], false);
			NGUITools.SetActive(babyGreens[2], true);
			NGUITools.SetActive(buttons[20], true);
		}
		if(!PlayerPrefs.HasKey("Level25Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[3], true);
			NGUITools.SetActive(babyGreens[3], false);
			NGUITools.SetActive(buttons[21], false);
		}
		if(PlayerPrefs.HasKey("Level25Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[3], false);
			NGUITools.SetActive(babyGreens[3], true);
			NGUITools.SetActive(buttons[21], true);
		}
		if(!PlayerPrefs.HasKey("Level26Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[4], true);
			NGUITools.SetActive(babyGreens[4], false);
			NGUITools.SetActive(buttons[22], false);
		}
		if(PlayerPrefs.HasKey("Level26Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[4], false);
			NGUITools.SetActive(babyGreens[4], true);
			NGUITools.SetActive(buttons[22], true);
		}
		if(!PlayerPrefs.HasKey("Level27Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[5], true);
			NGUITools.SetActive(babyGreens[5], false);
			NGUITools.SetActive(buttons[23], false);
		}
		if(PlayerPrefs.HasKey("Level27Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[5], false);
			NGUITools.SetActive(babyGreens[5], true);
			NGUITools.SetActive(buttons[23], true);
		}
		if(!PlayerPrefs.HasKey("Level28Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[6], true);
			NGUITools.SetActive(babyGreens[6], false);
			NGUITools.SetActive(buttons[24], false);
		}
		if(PlayerPrefs.HasKey("Level28Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[6], false);
			NGUITools.SetActive(babyGreens[6], true);
			NGUITools.SetActive(buttons[24], true);
		}
		if(!PlayerPrefs.HasKey("Level29Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[7], true);
			NGUITools.SetActive(babyGreens[7], false);
			NGUITools.SetActive(buttons[25], false);
		}
		if(PlayerPrefs.HasKey("Level29Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[7], false);
			NGUITools.SetActive(babyGreens[7], true);
			NGUITools.SetActive(buttons[25], true);
		}
		if(!PlayerPrefs.HasKey("Level30Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[8], true);
			NGUITools.SetActive(babyGreens[8], false);
			NGUITools.SetActive(buttons[26], false);
		}
		if(PlayerPrefs.HasKey("Level30Unlocked") && worlds[2].active){
			NGUITools.SetActive(leafs[8], false);
			NGUITools.SetActive(babyGreens[8], true);
			NGUITools.SetActive(buttons[26], true);
		}
		// Level31Unlocked drives worldSelect[2] and locks[2], and drives babyGreens[9] under
		// worlds[2].
		if(!PlayerPrefs.HasKey("Level31Unlocked")){
			if(worldSelectUI.active){
				worldSelect[2].active = false;
				NGUITools.SetActive(locks[2], true);
			}
			if(worlds[2].active){
            	NGUITools.SetActive(babyGreens[9], false);
			}
		}
		if(PlayerPrefs.HasKey("Level31Unlocked")){
			if(worldSelectUI.active){
				worldSelect[2].active = true;
				NGUITools.SetActive(locks[2], false);
			}
			if(worlds[2].active){
            	NGUITools.SetActive(babyGreens[9], true);
			}
		}
		// World 3 starts at buttons[27] with Level32Unlocked. Worked example: slot 8 gives 9 * 3 +
		// 8 = 35 and key number 10 * 3 + 8 + 2 = 40, matching the last pair of this world.
		if(!PlayerPrefs.HasKey("Level32Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[0], true);
			NGUITools.SetActive(babyGreens[0], false);
			NGUITools.SetActive(buttons[27], false);
		}
		if(PlayerPrefs.HasKey("Level32Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[0], false);
			NGUITools.SetActive(babyGreens[0], true);
			NGUITools.SetActive(buttons[27], true);
		}
		if(!PlayerPrefs.HasKey("Level33Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[1], true);
			NGUITools.SetActive(babyGreens[1], false);
			NGUITools.SetActive(buttons[28], false);
		}
		if(PlayerPrefs.HasKey("Level33Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[1], false);
			NGUITools.SetActive(babyGreens[1], true);
			NGUITools.SetActive(buttons[28], true);
		}
		if(!PlayerPrefs.HasKey("Level34Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[2], true);
			NGUITools.SetActive(babyGreens[2], false);
			NGUITools.SetActive(buttons[29], false);
		}
		if(PlayerPrefs.HasKey("Level34Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[2], false);
			NGUITools.SetActive(babyGreens[2], true);
			NGUITools.SetActive(buttons[29], true);
		}
		if(!PlayerPrefs.HasKey("Level35Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[3], true);
			NGUITools.SetActive(babyGreens[3], false);
			NGUITools.SetActive(buttons[30], false);
		}
		if(PlayerPrefs.HasKey("Level35Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[3], false);
			NGUITools.SetActive(babyGreens[3], true);
			NGUITools.SetActive(buttons[30], true);
		}
		if(!PlayerPrefs.HasKey("Level36Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[4], true);
			NGUITools.SetActive(babyGreens[4], false);
			NGUITools.SetActive(buttons[31], false);
		}
		if(PlayerPrefs.HasKey("Level36Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[4], false);
			NGUITools.SetActive(babyGreens[4], true);
			NGUITools.SetActive(buttons[31], true);
		}
		if(!PlayerPrefs.HasKey("Level37Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[5], true);
			NGUITools.SetActive(babyGreens[5], false);
			NGUITools.SetActive(buttons[32], false);
		}
		if(PlayerPrefs.HasKey("Level37Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[5], false);
			NGUITools.SetActive(babyGreens[5], true);
			NGUITools.SetActive(buttons[32], true);
		}
		if(!PlayerPrefs.HasKey("Level38Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[6], true);
			NGUITools.SetActive(babyGreens[6], false);
			NGUITools.SetActive(buttons[33], false);
		}
		if(PlayerPrefs.HasKey("Level38Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[6], false);
			NGUITools.SetActive(babyGreens[6], true);
			NGUITools.SetActive(buttons[33], true);
		}
		if(!PlayerPrefs.HasKey("Level39Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[7], true);
			NGUITools.SetActive(babyGreens[7], false);
			NGUITools.SetActive(buttons[34], false);
		}
		if(PlayerPrefs.HasKey("Level39Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[7], false);
			NGUITools.SetActive(babyGreens[7], true);
			NGUITools.SetActive(buttons[34], true);
		}
		if(!PlayerPrefs.HasKey("Level40Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[8], true);
			NGUITools.SetActive(babyGreens[8], false);
			NGUITools.SetActive(buttons[35], false);
		}
		if(PlayerPrefs.HasKey("Level40Unlocked") && worlds[3].active){
			NGUITools.SetActive(leafs[8], false);
			NGUITools.SetActive(babyGreens[8], true);
			NGUITools.SetActive(buttons[35], true);
		}
		// Level41Unlocked is the last world-select key. locks and worldSelect are only read at
		// indices 0–3, so no world-select entry is driven by a world-4 key.
		if(!PlayerPrefs.HasKey("Level41Unlocked")){
			if(worldSelectUI.active){
				worldSelect[3].active = false;
				NGUITools.SetActive(locks[3], true);
			}
			if(worlds[3].active){
            	NGUITools.SetActive(babyGreens[9], false);
			}
		}
		if(PlayerPrefs.HasKey("Level41Unlocked")){
			if(worldSelectUI.active){
				worldSelect[3].active = true;
				NGUITools.SetActive(locks[3], false);
			}
			if(worlds[3].active){
            	NGUITools.SetActive(babyGreens[9], true);
			}
		}
		// World 4 maps buttons[36]–[44] against Level42–Level50Unlocked. buttons[44] is the
		// highest index read.
		if(!PlayerPrefs.HasKey("Level42Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[0], true);
			NGUITools.SetActive(babyGreens[0], false);
			NGUITools.SetActive(buttons[36], false);
		}
		if(PlayerPrefs.HasKey("Level42Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[0], false);
			NGUITools.SetActive(babyGreens[0], true);
			NGUITools.SetActive(buttons[36], true);
		}
		if(!PlayerPrefs.HasKey("Level43Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[1], true);
			NGUITools.SetActive(babyGreens[1], false);
			NGUITools.SetActive(buttons[37], false);
		}
		if(PlayerPrefs.HasKey("Level43Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[1], false);
			NGUITools.SetActive(babyGreens[1], true);
			NGUITools.SetActive(buttons[37], true);
		}
		if(!PlayerPrefs.HasKey("Level44Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[2], true);
			NGUITools.SetActive(babyGreens[2], false);
			NGUITools.SetActive(buttons[38], false);
		}
		if(PlayerPrefs.HasKey("Level44Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[2], false);
			NGUITools.SetActive(babyGreens[2], true);
			NGUITools.SetActive(buttons[38], true);
		}
		if(!PlayerPrefs.HasKey("Level45Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[3], true);
			NGUITools.SetActive(babyGreens[3], false);
			NGUITools.SetActive(buttons[39], false);
		}
		if(PlayerPrefs.HasKey("Level45Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[3], false);
			NGUITools.SetActive(babyGreens[3], true);
			NGUITools.SetActive(buttons[39], true);
		}
		if(!PlayerPrefs.HasKey("Level46Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[4], true);
			NGUITools.SetActive(babyGreens[4], false);
			NGUITools.SetActive(buttons[40], false);
		}
		if(PlayerPrefs.HasKey("Level46Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[4], false);
			NGUITools.SetActive(babyGreens[4], true);
			NGUITools.SetActive(buttons[40], true);
		}
		if(!PlayerPrefs.HasKey("Level47Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[5], true);
			NGUITools.SetActive(babyGreens[5], false);
			NGUITools.SetActive(buttons[41], false);
		}
		if(PlayerPrefs.HasKey("Level47Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[5], false);
			NGUITools.SetActive(babyGreens[5], true);
			NGUITools.SetActive(buttons[41], true);
		}
		if(!PlayerPrefs.HasKey("Level48Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[6], true);
			NGUITools.SetActive(babyGreens[6], false);
			NGUITools.SetActive(buttons[42], false);
		}
		if(PlayerPrefs.HasKey("Level48Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[6], false);
			NGUITools.SetActive(babyGreens[6], true);
			NGUITools.SetActive(buttons[42], true);
		}
		if(!PlayerPrefs.HasKey("Level49Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[7], true);
			NGUITools.SetActive(babyGreens[7], false);
			NGUITools.SetActive(buttons[43], false);
		}
		if(PlayerPrefs.HasKey("Level49Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[7], false);
			NGUITools.SetActive(babyGreens[7], true);
			NGUITools.SetActive(buttons[43], true);
		}
		// Slot 8 of world 4: 9 * 4 + 8 = 44 and 10 * 4 + 8 + 2 = 50.
		if(!PlayerPrefs.HasKey("Level50Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[8], true);
			NGUITools.SetActive(babyGreens[8], false);
			NGUITools.SetActive(buttons[44], false);
		}
		if(PlayerPrefs.HasKey("Level50Unlocked") && worlds[4].active){
			NGUITools.SetActive(leafs[8], false);
			NGUITools.SetActive(babyGreens[8], true);
			NGUITools.SetActive(buttons[44], true);
		}
		// For the fifth world there is no Level51Unlocked check. babyGreens[9] follows GameBeat
		// instead, and no world-select entry or lock is touched.
		if(!PlayerPrefs.HasKey("GameBeat") && worlds[4].active){
            NGUITools.SetActive(babyGreens[9], false);
		}
		// Key present while worlds[4] is active turns babyGreens[9] on. As with the other worlds,
		// when worlds[4] is inactive neither block runs and the slot keeps its last state.
		if(PlayerPrefs.HasKey("GameBeat") && worlds[4].active){
            NGUITools.SetActive(babyGreens[9], true);
		}
	}
	/*---------------------SEED COMPLETE HIGHTLIGHT---------------------*/
	public void SaveSeedProgress () {
		// Same per-world pattern without buttons or world select. Seed key Seed(9w + s + 1) sets
		// yellowSeeds[s] active when present and inactive when missing, but only while worlds[w]
		// is active. Example: world 3 slot 4 reads Seed32 and toggles yellowSeeds[4]. Seed numbers
		// run 1–45 without gaps, unlike the level keys, which set each world's tenth key aside.
		// When no worlds entry is active, nothing here runs and the seeds keep their last state.
		if(!PlayerPrefs.HasKey("Seed1") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[0], false);
		}
		// Presence only: a stored value of any kind turns this yellow seed on.
		if(PlayerPrefs.HasKey("Seed1") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[0], true);
		}
		if(!PlayerPrefs.HasKey("Seed2") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[1], false);
		}
		if(PlayerPrefs.HasKey("Seed2") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[1], true);
		}
		if(!PlayerPrefs.HasKey("Seed3") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[2], false);
		}
		if(PlayerPrefs.HasKey("Seed3") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[2], true);
		}
		if(!PlayerPrefs.HasKey("Seed4") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[3], false);
		}
		if(PlayerPrefs.HasKey("Seed4") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[3], true);
		}
		if(!PlayerPrefs.HasKey("Seed5") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[4], false);
		}
		if(PlayerPrefs.HasKey("Seed5") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[4], true);
		}
		if(!PlayerPrefs.HasKey("Seed6") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[5], false);
		}
		if(PlayerPrefs.HasKey("Seed6") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[5], true);
		}
		if(!PlayerPrefs.HasKey("Seed7") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[6], false);
		}
		if(PlayerPrefs.HasKey("Seed7") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[6], true);
		}
		if(!PlayerPrefs.HasKey("Seed8") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[7], false);
		}
		if(PlayerPrefs.HasKey("Seed8") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[7], true);
		}
		// Slot 8 of world 0 reads Seed9, the last key of the first range.
		if(!PlayerPrefs.HasKey("Seed9") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[8], false);
		}
		if(PlayerPrefs.HasKey("Seed9") && worlds[0].active){
			NGUITools.SetActive(yellowSeeds[8], true);
		}
		// World 1 continues from Seed10 at yellowSeeds[0]: 9 * 1 + 0 + 1 = 10.
		if(!PlayerPrefs.HasKey("Seed10") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[0], false);
		}
		if(PlayerPrefs.HasKey("Seed10") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[0], true);
		}
		if(!PlayerPrefs.HasKey("Seed11") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[1], false);
		}
		if(PlayerPrefs.HasKey("Seed11") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[1], true);
		}
		if(!PlayerPrefs.HasKey("Seed12") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[2], false);
		}
		if(PlayerPrefs.HasKey("Seed12") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[2], true);
		}
		if(!PlayerPrefs.HasKey("Seed13") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[3], false);
		}
		if(PlayerPrefs.HasKey("Seed13") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[3], true);
		}
		if(!PlayerPrefs.HasKey("Seed14") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[4], false);
		}
		if(PlayerPrefs.HasKey("Seed14") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[4], true);
		}
		if(!PlayerPrefs.HasKey("Seed15") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[5], false);
		}
		if(PlayerPrefs.HasKey("Seed15") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[5], true);
		}
		if(!PlayerPrefs.HasKey("Seed16") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[6], false);
		}
		if(PlayerPrefs.HasKey("Seed16") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[6], true);
		}
		if(!PlayerPrefs.HasKey("Seed17") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[7], false);
		}
		if(PlayerPrefs.HasKey("Seed17") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[7], true);
		}
		if(!PlayerPrefs.HasKey("Seed18") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[8], false);
		}
		if(PlayerPrefs.HasKey("Seed18") && worlds[1].active){
			NGUITools.SetActive(yellowSeeds[8], true);
		}
		// World 2 maps Seed19–Seed27 onto slots 0–8.
		if(!PlayerPrefs.HasKey("Seed19") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[0], false);
		}
		if(PlayerPrefs.HasKey("Seed19") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[0], true);
		}
		if(!PlayerPrefs.HasKey("Seed20") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[1], false);
		}
		if(PlayerPrefs.HasKey("Seed20") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[1], true);
		}
		if(!PlayerPrefs.HasKey("Seed21") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[2], false);
		}
		if(PlayerPrefs.HasKey("Seed21") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[2], true);
		}
		if(!PlayerPrefs.HasKey("Seed22") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[3], false);
		}
		if(PlayerPrefs.HasKey("Seed22") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[3], true);
		}
		if(!PlayerPrefs.HasKey("Seed23") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[4], false);
		}
		if(PlayerPrefs.HasKey("Seed23") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[4], true);
		}
		if(!PlayerPrefs.HasKey("Seed24") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[5], false);
		}
		if(PlayerPrefs.HasKey("Seed24") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[5], true);
		}
		if(!PlayerPrefs.HasKey("Seed25") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[6], false);
		}
		if(PlayerPrefs.HasKey("Seed25") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[6], true);
		}
		if(!PlayerPrefs.HasKey("Seed26") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[7], false);
		}
		if(PlayerPrefs.HasKey("Seed26") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[7], true);
		}
		if(!PlayerPrefs.HasKey("Seed27") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[8], false);
		}
		if(PlayerPrefs.HasKey("Seed27") && worlds[2].active){
			NGUITools.SetActive(yellowSeeds[8], true);
		}
		// World 3 maps Seed28–Seed36 onto slots 0–8.
		if(!PlayerPrefs.HasKey("Seed28") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[0], false);
		}
		if(PlayerPrefs.HasKey("Seed28") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[0], true);
		}
		if(!PlayerPrefs.HasKey("Seed29") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[1], false);
		}
		if(PlayerPrefs.HasKey("Seed29") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[1], true);
		}
		if(!PlayerPrefs.HasKey("Seed30") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[2], false);
		}
		if(PlayerPrefs.HasKey("Seed30") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[2], true);
		}
		if(!PlayerPrefs.HasKey("Seed31") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[3], false);
		}
		if(PlayerPrefs.HasKey("Seed31") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[3], true);
		}
		if(!PlayerPrefs.HasKey("Seed32") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[4], false);
		}
		if(PlayerPrefs.HasKey("Seed32") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[4], true);
		}
		if(!PlayerPrefs.HasKey("Seed33") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[5], false);
		}
		if(PlayerPrefs.HasKey("Seed33") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[5], true);
		}
		if(!PlayerPrefs.HasKey("Seed34") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[6], false);
		}
		if(PlayerPrefs.HasKey("Seed34") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[6], true);
		}
		if(!PlayerPrefs.HasKey("Seed35") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[7], false);
		}
		if(PlayerPrefs.HasKey("Seed35") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[7], true);
		}
		if(!PlayerPrefs.HasKey("Seed36") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[8], false);
		}
		if(PlayerPrefs.HasKey("Seed36") && worlds[3].active){
			NGUITools.SetActive(yellowSeeds[8], true);
		}
		// World 4 maps Seed37–Seed45. yellowSeeds[8] is the highest slot read, so the array needs
		// nine entries.
		if(!PlayerPrefs.HasKey("Seed37") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[0], false);
		}
		if(PlayerPrefs.HasKey("Seed37") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[0], true);
		}
		if(!PlayerPrefs.HasKey("Seed38") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[1], false);
		}
		if(PlayerPrefs.HasKey("Seed38") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[1], true);
		}
		if(!PlayerPrefs.HasKey("Seed39") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[2], false);
		}
		if(PlayerPrefs.HasKey("Seed39") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[2], true);
		}
		if(!PlayerPrefs.HasKey("Seed40") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[3], false);
		}
		if(PlayerPrefs.HasKey("Seed40") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[3], true);
		}
		if(!PlayerPrefs.HasKey("Seed41") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[4], false);
		}
		if(PlayerPrefs.HasKey("Seed41") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[4], true);
		}
		if(!PlayerPrefs.HasKey("Seed42") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[5], false);
		}
		if(PlayerPrefs.HasKey("Seed42") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[5], true);
		}
		if(!PlayerPrefs.HasKey("Seed43") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[6], false);
		}
		if(PlayerPrefs.HasKey("Seed43") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[6], true);
		}
		if(!PlayerPrefs.HasKey("Seed44") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[7], false);
		}
		if(PlayerPrefs.HasKey("Seed44") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[7], true);
		}
		if(!PlayerPrefs.HasKey("Seed45") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[8], false);
		}
		// Final pair: Seed45 is 9 * 4 + 8 + 1, the last seed key checked.
		if(PlayerPrefs.HasKey("Seed45") && worlds[4].active){
			NGUITools.SetActive(yellowSeeds[8], true);
		}
	}
}
