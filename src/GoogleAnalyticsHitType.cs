/*
 * Hit kinds with explicit integer values zero through seven, in declaration order.
 */
using UnityEngine;

public enum GoogleAnalyticsHitType
{
	PAGEVIEW = 0,
	APPVIEW  = 1,
	EVENT 	 = 2,
	TRANSACTION = 3,
	ITEM = 4,
	SOCIAL = 5,
	EXCEPTION = 6,
	TIMING = 7
}
