using UnityEngine;
using CustomDataType;
using Cryptography;
using BestHTTP;
using PlayerDate;
using NewCalc;

/// <summary>
/// Declares no members, so all behaviour is inherited from csUIMain.
/// </summary>
public class csTitleMainUI : csUIMain
{
}
