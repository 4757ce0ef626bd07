using System;
using UnityEngine;

/// <summary>
/// Last level countdown of 1499 seconds; at zero it goes to the credits and writes no unlock key.
/// </summary>
[Serializable]
public class zamansayacı12 : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;

    public virtual void Start()//kullanılacak süre,yazı tipi
    {
        timeLeft = 1499f;
        newStyle.fontSize = 50;
    }
    public virtual void Update()//zamanın geri sayması ve 0'a inince fonksiyonun uygulanması
    {
        if (timeLeft <= 0)
        {
            timeLeft = 0;
            gameOver();
        }
        else timeLeft -= 1 * Time.deltaTime;
    }
    public virtual String FormatTime()//fazla vakit gittiğinde yazıların belirli bir dizilimde sıralanması
    {
        // No minutes are split out: 125.4 shows as "125", 7.8 as "07".
        sec = (int)(timeLeft % 1499);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()//sahneyi credits olarak güncelleme
    {
        Application.LoadLevel("Credits");
    }
    public virtual void OnGUI()
    {

        string stringTime = FormatTime();
        GUI.Label(new Rect(15, 130, 80, 50), stringTime, newStyle);

    }
}
