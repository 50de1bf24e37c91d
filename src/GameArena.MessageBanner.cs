/*
 * Draws a vertical stack of message banners, one for each non-empty entry of
 * ecranScrollSpecialTab, with a background texture and black text over it. Entries that are not
 * yet pinned slide in horizontally, with their x position set from alphaScore. An entry stays
 * pinned at x = 0 once its status in ecranScrollSpecialTabStatus becomes 2. The shared field
 * ecranScrollSpecialPositionX is overwritten for each entry before that entry is drawn.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class GameArena : MonoBehaviour
{
	public virtual  void  afficheBandeauMessage( object alphaScore  )  
	{
		// Adding 180 puts row 0 at Screen.height/2 - 168. For a height of 768 this gives y = 216
		// for index 0 and y = 276 for index 1, since rows are 60 pixels apart.
		int origineY = -348;
		int index = 0;
		while(true)
		{
			if(index < Extensions.get_length(ecranScrollSpecialTab))
			{
				// An empty entry draws nothing, but it still takes up its row because index keeps
				// counting.
				if(ecranScrollSpecialTab[index] != string.Empty)
				{
					UnityEngine.GUI.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
					if(ecranScrollSpecialTabStatus[index] != 2)
					{
						// The x position is parseInt(-255 + alphaScore). An alphaScore of 100
						// gives -155, and 255 gives exactly 0, which pins the entry.
						ecranScrollSpecialPositionX = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseInt", new object[] { Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", -255f, alphaScore) }, typeof(UnityEngine.MonoBehaviour)));
						if(ecranScrollSpecialPositionX == 0)
						{
							ecranScrollSpecialTabStatus[index] = 2;
						}
					}
					else
					{
						ecranScrollSpecialPositionX = 0;
					}
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + 180 + origineY + checked(index * 60)), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
					// Longer texts get extra background tiles, each placed height - 20 lower so
					// neighbouring tiles overlap by 20 pixels. Texts of 42 or more characters get
					// two tiles, and texts of 84 or more get three.
					if(Extensions.get_length(ecranScrollSpecialTab[index]) >= 42)
					{
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + origineY + 180 + index * 60 + checked(ecranScrollSpecialBackground.height - 20)), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
					}
					if(Extensions.get_length(ecranScrollSpecialTab[index]) >= 84)
					{
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(ecranScrollSpecialPositionX, checked(UnityEngine.Screen.height / 2 + origineY + 180 + index * 60 + checked(ecranScrollSpecialBackground.height - 20) + checked(ecranScrollSpecialBackground.height - 20)), ecranScrollSpecialBackground.width, ecranScrollSpecialBackground.height), ecranScrollSpecialBackground);
					}
					UnityEngine.GUI.color = new UnityEngine.Color(0, 0, 0, 1f);
					// The text is inset 20 pixels from the banner's left edge and drawn 6 pixels
					// below its top.
					UnityEngine.GUI.Label(new UnityEngine.Rect(checked(ecranScrollSpecialPositionX + 20), checked(UnityEngine.Screen.height / 2 + origineY + 186 + index * 60), checked(ecranScrollSpecialBackground.width - 30), checked(ecranScrollSpecialBackground.height + 40)), Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, ecranScrollSpecialTab[index]), styleTextePetit);
				}
				index++;
				continue;
			}
			return;
		}
	}
}
