/*
 * Serializable pair holding a hyperlink's name and description text.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class HyperLinkDetails {

public string hyperlinkName;
public string hyperlinkDescription;

}
