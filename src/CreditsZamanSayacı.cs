using System;
using UnityEngine;

/// <summary>
/// Credits timer: after 41 seconds of real time it returns to the menu.
/// </summary>
[Serializable]
public class CreditsZamanSayacı : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;
    public virtual void Start()//kullanılacak süre,yazı tipi
    {
        timeLeft = 41f;
        newStyle.fontSize = 50;
    }
    public virtual void Update()//zamanın geri sayması ve 0'a inince fonksiyonun uygulanması
    {
        // At zero the value is held, so gameOver repeats each frame until the menu scene takes
        // over.
        if (timeLeft <= 0)
        {
            timeLeft = 0;
            gameOver();
        }
        else timeLeft -= 1 * Time.deltaTime;
    }
    public virtual String FormatTime()//fazla vakit gittiğinde yazıların belirli bir dizilimde sıralanması
    {
        // Example: 40.6 gives sec 40 and "40"; 5.2 gives "05".
        sec = (int)(timeLeft % 41);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()//sahneyi menü olarak günceller
    {
        Application.LoadLevel("Menü");
    }
    public virtual void OnGUI()
    {
        string stringTime = FormatTime();
    }
}
