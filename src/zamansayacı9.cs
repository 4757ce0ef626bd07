using UnityEngine;

[System.Serializable]
public class zamansayacı9 : MonoBehaviour {
	
	public float timeLeft; //Time left on clock.
    
    public int min;
    public int sec;
    
    public GUIStyle newStyle;

    //Called before the first frame is run.
	public virtual void  Start (){
        //Set the clocks time.
		timeLeft = 800.0f;
        
        newStyle.fontSize = 50;
	}
	
	public virtual void  Update (){
        //Spend the time.
		if(timeLeft >  0){
			timeLeft -= 1 * Time.deltaTime;		//Transform to seconds (you can edit this to alter the speed at which the clock "spends" the time.)
		//Game over!
		}else{
            // Clamped so the label never shows a negative count. gameOver runs on every frame that
            // reaches here.
            timeLeft = 0;
            
            gameOver();
		}

    }

    public virtual string FormatTime(){
        // Casting truncates: 125.7 seconds shows as 125. Only exactly 800 wraps to 0.
        sec = (int)(timeLeft % 800);
        
        string time = null;
        
        // Pads single digits, so 7 shows as "07".
        if(sec < 10){
            time += "0" + sec;
        }else{
            time += sec;
        }
        
        return time;
    }
    
    public virtual void  gameOver (){
        // Set before the scene load.
        PlayerPrefs . SetInt("Loading10", 1);
        Application . LoadLevel("Bölümler");
    }

    //GUI: Display timer countdown.
    public virtual void  OnGUI (){
    
        string time = FormatTime();
        
        GUI.Label(new Rect(15,130,80,50), time, newStyle);
    }

    public virtual void  Main (){}
}
