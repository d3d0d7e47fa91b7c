/*
 * Declares callback delegates, one taking a CEvent and one taking nothing, and enums for
 * achievement and dialog states with explicitly fixed numbers.
 */
using UnityEngine;

public delegate void DataEventHandlerFunction(CEvent e);
public delegate void EventHandlerFunction();
public enum GPAchievementState
{
	STATE_UNLOCKED = 0,
	STATE_REVEALED = 1,
	STATE_HIDDEN = 2
}

public enum GPAchievementType
{
	TYPE_STANDARD = 0,
	TYPE_INCREMENTAL = 1
}

public enum AndroidDialogResult
{
	YES = 0,
	NO = 1,
	RATED = 2,
	REMIND = 3,
	DECLINED = 4
}
