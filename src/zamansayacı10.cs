/*
 * Counts a level down from 900 seconds and draws the whole seconds left at 15,130. When time runs
 * out, it sets the Loading11 preference to 1 and loads the Bölümler scene.
 */
using System;
using UnityEngine;

[Serializable]
public class zamansayacı10 : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;

    public virtual void Start()
    {
        timeLeft = 900f;
        newStyle.fontSize = 50;
    }
    public virtual void Update()
    {
        if (timeLeft <= 0)
        {
            timeLeft = 0;
            gameOver();
        }
        else timeLeft -= 1 * Time.deltaTime;
    }
    public virtual String FormatTime()
    {
        // Below 900 the remainder is timeLeft itself, so 5.7 shows as "05" and 123.4 as "123".
        sec = (int)(timeLeft % 900);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()
    {
        PlayerPrefs.SetInt("Loading11", 1);
        Application.LoadLevel("Bölümler");
    }
    public virtual void OnGUI()
    {

        string stringTime = FormatTime();
        GUI.Label(new Rect(15, 130, 80, 50), stringTime, newStyle);

    }
}
