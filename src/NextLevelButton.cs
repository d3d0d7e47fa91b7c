/*
 * Moves the player from the current level scene to the next one when clicked. OnClick reads the
 * active scene's name and loads a scene by build index if the name matches one of the listed
 * levels. The class keeps no state. The whole mapping lives in this chain of string comparisons,
 * so renaming or reordering scenes in the build means editing the names and indices here to match.
 */
using UnityEngine;

public class NextLevelButton : MonoBehaviour
{

	/// <summary>
	/// The checks are separate ifs rather than else-ifs, but every level name is distinct, so at
	/// most one branch matches and at most one LoadLevel call is made per click. In a scene whose
	/// name matches none of the strings, the click does nothing. The comparison is exact and
	/// case-sensitive.
	/// </summary>
	void OnClick(){
		// Within a group, the target index is the level number plus a fixed offset. For group 1
		// the offset is 3, so Level1.1 loads index 4 and Level1.10 loads index 13.
		if (Application.loadedLevelName == "Level1.1") {
			Application.LoadLevel (4);
		}
		
		if (Application.loadedLevelName == "Level1.2") {
			Application.LoadLevel (5);
		}
		
		if (Application.loadedLevelName == "Level1.3") {
			Application.LoadLevel (6);
		}
		
		if (Application.loadedLevelName == "Level1.4") {
			Application.LoadLevel (7);
		}
		
		if (Application.loadedLevelName == "Level1.5") {
			Application.LoadLevel (8);
		}
		
		if (Application.loadedLevelName == "Level1.6") {
			Application.LoadLevel (9);
		}
		
		if (Application.loadedLevelName == "Level1.7") {
			Application.LoadLevel (10);
		}
		
		if (Application.loadedLevelName == "Level1.8") {
			Application.LoadLevel (11);
		}
		
		if (Application.loadedLevelName == "Level1.9") {
			Application.LoadLevel (12);
		}
		
		if (Application.loadedLevelName == "Level1.10") {
			Application.LoadLevel (13);
		}
		
		// Group 2 uses offset 14, so Level2.1 loads 15. Index 14 is never loaded from this method.
		if (Application.loadedLevelName == "Level2.1") {
			Application.LoadLevel (15);
		}
		
		if (Application.loadedLevelName == "Level2.2") {
			Application.LoadLevel (16);
		}
		
		if (Application.loadedLevelName == "Level2.3") {
			Application.LoadLevel (17);
		}
		
		if (Application.loadedLevelName == "Level2.4") {
			Application.LoadLevel (18);
		}
		
		if (Application.loadedLevelName == "Level2.5") {
			Application.LoadLevel (19);
		}
		
		if (Application.loadedLevelName == "Level2.6") {
			Application.LoadLevel (20);
		}
		
		if (Application.loadedLevelName == "Level2.7") {
			Application.LoadLevel (21);
		}
		
		if (Application.loadedLevelName == "Level2.8") {
			Application.LoadLevel (22);
		}
		
		if (Application.loadedLevelName == "Level2.9") {
			Application.LoadLevel (23);
		}
		
		if (Application.loadedLevelName == "Level2.10") {
			Application.LoadLevel (24);
		}

		// Group 3 uses offset 25, skipping index 25: Level3.1 loads 26 and Level3.10 loads 35.
		if (Application.loadedLevelName == "Level3.1") {
			Application.LoadLevel (26);
		}

		if (Application.loadedLevelName == "Level3.2") {
			Application.LoadLevel (27);
		}

		if (Application.loadedLevelName == "Level3.3") {
			Application.LoadLevel (28);
		}

		if (Application.loadedLevelName == "Level3.4") {
			Application.LoadLevel (29);
		}

		if (Application.loadedLevelName == "Level3.5") {
			Application.LoadLevel (30);
		}

		if (Application.loadedLevelName == "Level3.6") {
			Application.LoadLevel (31);
		}

		if (Application.loadedLevelName == "Level3.7") {
			Application.LoadLevel (32);
		}

		if (Application.loadedLevelName == "Level3.8") {
			Application.LoadLevel (33);
		}

		if (Application.loadedLevelName == "Level3.9") {
			Application.LoadLevel (34);
		}

		if (Application.loadedLevelName == "Level3.10") {
			Application.LoadLevel (35);
		}

		// Group 4 uses offset 36, skipping index 36: Level4.1 loads 37 and Level4.10 loads 46.
		if (Application.loadedLevelName == "Level4.1") {
			Application.LoadLevel (37);
		}

		if (Application.loadedLevelName == "Level4.2") {
			Application.LoadLevel (38);
		}

		if (Application.loadedLevelName == "Level4.3") {
			Application.LoadLevel (39);
		}

		if (Application.loadedLevelName == "Level4.4") {
			Application.LoadLevel (40);
		}

		if (Application.loadedLevelName == "Level4.5") {
			Application.LoadLevel (41);
		}

		if (Application.loadedLevelName == "Level4.6") {
			Application.LoadLevel (42);
		}

		if (Application.loadedLevelName == "Level4.7") {
			Application.LoadLevel (43);
		}

		if (Application.loadedLevelName == "Level4.8") {
			Application.LoadLevel (44);
		}

		if (Application.loadedLevelName == "Level4.9") {
			Application.LoadLevel (45);
		}

		if (Application.loadedLevelName == "Level4.10") {
			Application.LoadLevel (46);
		}

		// Group 5 uses offset 47, skipping index 47: Level5.1 loads 48.
		if (Application.loadedLevelName == "Level5.1") {
			Application.LoadLevel (48);
		}

		if (Application.loadedLevelName == "Level5.2") {
			Application.LoadLevel (49);
		}

		if (Application.loadedLevelName == "Level5.3") {
			Application.LoadLevel (50);
		}

		if (Application.loadedLevelName == "Level5.4") {
			Application.LoadLevel (51);
		}

		if (Application.loadedLevelName == "Level5.5") {
			Application.LoadLevel (52);
		}

		if (Application.loadedLevelName == "Level5.6") {
			Application.LoadLevel (53);
		}

		if (Application.loadedLevelName == "Level5.7") {
			Application.LoadLevel (54);
		}

		if (Application.loadedLevelName == "Level5.8") {
			Application.LoadLevel (55);
		}

		// Level5.9 is the last name checked, and its target of 56 is the highest index this method
		// loads.
		if (Application.loadedLevelName == "Level5.9") {
			Application.LoadLevel (56);
		}

	}



}
