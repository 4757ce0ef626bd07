using System;
using UnityEngine;

/// <summary>
/// Loading screen that waits about one second, then loads level selection.
/// </summary>
[Serializable]
public class LoadingBölümler : MonoBehaviour
{
    public float timeLeft;
    public int min;
    public int sec;
    public GUIStyle newStyle;
    public virtual void Start()//kullanılacak değişkenler
    {
        timeLeft = 1f;
        newStyle.fontSize = 50;
    }
    public virtual void Update()//zamanın geri sayması ve 0'a inince fonksiyonun uygulanması
    {
        // At zero the value is held there, so gameOver repeats each frame until the new scene
        // replaces this one.
        if (timeLeft <= 0)
        {
            timeLeft = 0;
            gameOver();
        }
        else timeLeft -= 1 * Time.deltaTime;
    }
    public virtual String FormatTime()//fazla vakit gittiğinde yazıların belirli bir dizilimde sıralanması
    {
        sec = (int)(timeLeft % 1);
        String stringTime = null;
        if (sec < 10) stringTime = stringTime + "0" + sec;
        else stringTime = stringTime + sec;
        return stringTime;
    }
    public virtual void gameOver()//yükleme ekranından sonra sahneyi bölümler'e günceller
    {
        Application.LoadLevel("Bölümler");
    }
    public virtual void OnGUI()
    {
        string stringTime = FormatTime();
    }
}
