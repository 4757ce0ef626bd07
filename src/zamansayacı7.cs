/*
 * Counts a level down from 440 seconds and draws the whole seconds left at 15,130. When time runs
 * out, it sets the Loading8 preference to 1 and loads the Bölümler scene.
 */
using System;
using UnityEngine;

[Serializable]
public class zamansayacı7 : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;

    public virtual void Start()
    {
        timeLeft = 440f;
        newStyle.fontSize = 50;
    }
    public virtual void Update()
    {
        if (timeLeft <= 0)
        {
            // Clamping to zero keeps the label at "00" while gameOver repeats each frame.
            timeLeft = 0;
            gameOver();
        }
        else timeLeft -= 1 * Time.deltaTime;
    }
    public virtual String FormatTime()
    {
        sec = (int)(timeLeft % 440);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()
    {
        PlayerPrefs.SetInt("Loading8", 1);
        Application.LoadLevel("Bölümler");
    }
    public virtual void OnGUI()
    {
        string stringTime = FormatTime();
        GUI.Label(new Rect(15, 130, 80, 50), stringTime, newStyle);
    }
}
