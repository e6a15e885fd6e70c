/*
 * Declares a Round subclass whose constructor adds nothing to Round.
 */
using UnityEngine;
using StatusCode;

public class Round3 : Round 
{
	public Round3 ()
	{
					
	} 
}
