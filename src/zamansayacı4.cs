using System;
using UnityEngine;

/// <summary>
/// Level 4 countdown of 160 seconds; when it ends the next level is unlocked and level selection
/// loads.
/// </summary>
[Serializable]
public class zamansayacı4 : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;//kullanılacak süre,yazı tipi
    public virtual void Start()
    {
        timeLeft = 160f;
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
        // Example: timeLeft 7.8 gives sec 7 and "07"; 145.2 gives "145".
        sec = (int)(timeLeft % 160);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()//etkileşim objesinin kendini 1 sayması sonrasında bölümleri açmak için güncelleme
    {
        // The key must match the one level selection reads.
        PlayerPrefs.SetInt("Loading5", 1);
        Application.LoadLevel("Bölümler");
    }
    public virtual void OnGUI()
    {

        string stringTime = FormatTime();
        GUI.Label(new Rect(15, 130, 80, 50), stringTime, newStyle);

    }
}
