/*
 * Declares a Unity-side subclass that adds no members and inherits everything from csUIMain
 * unchanged.
 */
using UnityEngine;

public class csTitleMainUI : csUIMain
{
}
