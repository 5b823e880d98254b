/*
 * Runs a timed series of enemy waves from an IMGUI panel. Start disables spawn, and each spawnN
 * that is assigned, and a Start button enables spawn. OnGUI then counts down to each next wave and
 * enables its component when the countdown ends, or earlier if the player presses the wave button.
 * An early press adds the unspent seconds times timemoney to lave.money. Progress lives in knopka
 * (the next wave number), timer (seconds into the current countdown) and the static on, which a
 * wave block must also match before it runs.
 */
using UnityEngine;

[System.Serializable]
public class timeenemy : MonoBehaviour
{

/// <summary>
/// Assigned to GUI.skin at the top of each OnGUI call, so the Start button, the wave buttons and
/// the bars all use it.
/// </summary>
public GUISkin guiskin;

[System.NonSerialized]
public static int on=0;

/// <summary>
/// Money paid per second skipped by an early wave press; Start sets it to 0.2, replacing any
/// Inspector value.
/// </summary>
public float timemoney;

public Texture2D waveimage;

/// <summary>
/// Read on every OnGUI call, so changing them at runtime moves the buttons and bars at once.
/// </summary>
public float x;
public float y;
public float xscale;
public float yscale;

/// <summary>
/// Seconds elapsed in the current countdown. It is reset to 0 when a wave is launched by the
/// countdown or by a wave button, but not by the Start button.
/// </summary>
public float timer;
public Texture2D timertexture;

/// <summary>
/// timewaveN is the wait in seconds before wave N. Start sets it from 40 for wave 2 up to 140 for
/// wave 22, 5 more per wave.
/// </summary>
private float timewave2;
private float timewave3;
private float timewave4;
private float timewave5;
private float timewave6;
private float timewave7;
private float timewave8;
private float timewave9;
private float timewave10;
private float timewave11;
private float timewave12;
private float timewave13;
private float timewave14;
private float timewave15;
private float timewave16;
private float timewave17;
private float timewave18;
private float timewave19;
private float timewave20;
private float timewave21;
private float timewave22;

/// <summary>
/// spawn belongs to the first wave and spawnN to wave N; only their enabled flag is used here.
/// spawn is read without a null check, while a null spawnN makes wave N's block do nothing, leaving
/// knopka at N.
/// </summary>
public m spawn;
public m spawn2;
public m spawn3;
public m spawn4;
public m spawn5;
public m spawn6;
public m spawn7;
public m spawn8;
public m spawn9;
public m spawn10;
public m spawn11;
public m spawn12;
public m spawn13;
public m spawn14;
public m spawn15;
public m spawn16;
public m spawn17;
public m spawn18;
public m spawn19;
public m spawn20;
public m spawn21;
public m spawn22;

/// <summary>
/// Payout of the last early press, lavetimer*timemoney, before it is truncated into lave.money.
/// </summary>
public float lavetime;
/// <summary>
/// Seconds left in the current countdown, timewaveN minus timer, recomputed on every OnGUI call
/// while that countdown runs. It turns zero or negative on the call that reaches the wave time, but
/// that call launches the wave and skips the payout.
/// </summary>
public float lavetimer;
/// <summary>
/// Number of the next wave to launch. The Start button sets it to 2 and each launch adds 1. After
/// wave 22 it is 23, which no block or bar matches.
/// </summary>
public int knopka;

/// <summary>
/// Disables the wave components so that OnGUI's buttons and countdowns decide when each is enabled,
/// and overwrites the timings, rate and button rectangle with fixed values.
/// </summary>
void Start ()
{
 timewave2=40;
 timewave3=45;
 timewave4=50;
 timewave5=55;
 timewave6=60;
 timewave7=65;
 timewave8=70;
 timewave9=75;
 timewave10=80;
 timewave11=85;
 timewave12=90;
 timewave13=95;
 timewave14=100;
 timewave15=105;
 timewave16=110;
 timewave17=115;
 timewave18=120;
 timewave19=125;
 timewave20=130;
 timewave21=135;
 timewave22=140;

 timemoney=0.2f;

 // Button rectangle in GUI pixels: left 89.2, top 14, 95.94 wide and 29.8 high. The bars reuse x,
 // y and a quarter of this height.
 x=89.2f;
 y=14;
 xscale=95.94f;
 yscale=29.8f;

 // spawn has no null check here or in OnGUI, so it must be assigned; the later fields are
 // optional.
 spawn.enabled=false;
 if(spawn2!=null)spawn2.enabled=false;
 if(spawn3!=null)spawn3.enabled=false;
 if(spawn4!=null)spawn4.enabled=false;
 if(spawn5!=null)spawn5.enabled=false;
 if(spawn6!=null)spawn6.enabled=false;
 if(spawn7!=null)spawn7.enabled=false;
 if(spawn8!=null)spawn8.enabled=false;
 if(spawn9!=null)spawn9.enabled=false;
 if(spawn10!=null)spawn10.enabled=false;
 if(spawn11!=null)spawn11.enabled=false;
 if(spawn12!=null)spawn12.enabled=false;
 if(spawn13!=null)spawn13.enabled=false;
 if(spawn14!=null)spawn14.enabled=false;
 if(spawn15!=null)spawn15.enabled=false;
 if(spawn16!=null)spawn16.enabled=false;
 if(spawn17!=null)spawn17.enabled=false;
 if(spawn18!=null)spawn18.enabled=false;
 if(spawn19!=null)spawn19.enabled=false;
 if(spawn20!=null)spawn20.enabled=false;
 if(spawn21!=null)spawn21.enabled=false;
 if(spawn22!=null)spawn22.enabled=false;

 on=1;
}

/// <summary>
/// Empty; the countdowns advance in OnGUI instead.
/// </summary>
void Update ()
{

}

/// <summary>
/// Draws the Start button, advances the countdown for wave knopka, and launches that wave when the
/// countdown ends or its button is pressed. It then draws the progress bars. A wave block acts only
/// when both on and knopka equal its number.
/// </summary>
void OnGUI()
{
// OnGUI runs for several GUI events a frame; the countdowns take the frame's time on its repaint only.
float delta=Event.current.type==EventType.Repaint ? Time.deltaTime : 0;

GUI.skin=guiskin;

// The && short-circuits, so once spawn is enabled the Start button is neither drawn nor tested.
// Clicking it sets knopka to 2 without resetting timer.
if(spawn.enabled==false && GUI.Button(new Rect(x, y, xscale, yscale), "Start")) 
 {
  spawn.enabled=true;
  knopka=2;
 }

// While endleveltd.timetarget is nonzero no countdown advances and no wave button appears. The
// bars below still draw, frozen at the current timer.
if (endleveltd.timetarget==0)
{

// Wave 2: advance the timer, launch when it reaches timewave2, or else offer a button that
// launches now and pays for the time left. The blocks that follow use this pattern with the fields
// of their own wave.
if(on==2)
{
// timer advances once per frame, on the repaint. lavetimer is refreshed here, before the
// button check, so an early call pays for the time left as of this call.
if(spawn2!=null && knopka==2 && spawn.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave2-timer;
 }
// When the timer reaches 40 the wave starts and knopka moves to 3. The button test below then
// fails in this same call, so no payout is made for the zero or negative time left.
if(spawn2!=null && knopka==2 && spawn.enabled && timer>=timewave2)
 {
  spawn2.enabled=true;
  // Resetting here makes the next wait count from this launch, not from Start.
  timer=0;
  knopka=knopka+1;
 }
if(spawn2!=null && knopka==2 && spawn.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave2")) 
 {
  spawn2.enabled=true;
  timer=0;
  knopka=knopka+1;
  // Example: a press at timer 30 gives lavetimer 40-30=10, so lavetime is 10*0.2=2 and a balance
  // of 100 becomes 102.
  lavetime=(lavetimer*timemoney);
  // The sum is truncated, not rounded. A press at timer 32.5 pays 1.5, and (int)(100+1.5) gives
  // 101. A payout under 1 adds nothing to a whole-number balance.
  lave.money=(int)(lave.money + lavetime);
 }
}

// Wave 3 waits for spawn2 to be enabled and counts 45 seconds. A press at timer 20 pays
// (45-20)*0.2=5.
if(on==3)
{
if(spawn3!=null && knopka==3 && spawn2.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave3-timer;
 }
if(spawn3!=null && knopka==3 && spawn2.enabled && timer>=timewave3)
 {
  spawn3.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn3!=null && knopka==3 && spawn2.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave3")) 
 {
  spawn3.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

// Wave 4 counts 50 seconds from the moment wave 3's countdown or button reset timer to 0.
if(on==4)
{
if(spawn4!=null && knopka==4 && spawn3.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave4-timer;
 }
if(spawn4!=null && knopka==4 && spawn3.enabled && timer>=timewave4)
 {
  spawn4.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn4!=null && knopka==4 && spawn.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave4")) 
 {
  spawn4.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==5)
{
if(spawn5!=null && knopka==5 && spawn4.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave5-timer;
 }
if(spawn5!=null && knopka==5 && spawn4.enabled && timer>=timewave5)
 {
  spawn5.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn5!=null && knopka==5 && spawn4.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave5")) 
 {
  spawn5.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==6)
{
if(spawn6!=null && knopka==6 && spawn5.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave6-timer;
 }
if(spawn6!=null && knopka==6 && spawn5.enabled && timer>=timewave6)
 {
  spawn6.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn6!=null && knopka==6 && spawn5.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave6")) 
 {
  spawn6.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==7)
{
if(spawn7!=null && knopka==7 && spawn6.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave7-timer;
 }
if(spawn7!=null && knopka==7 && spawn6.enabled && timer>=timewave7)
 {
  spawn7.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn7!=null && knopka==7 && spawn6.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave7")) 
 {
  spawn7.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==8)
{
if(spawn8!=null && knopka==8 && spawn7.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave8-timer;
 }
if(spawn8!=null && knopka==8 && spawn7.enabled && timer>=timewave8)
 {
  spawn8.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn8!=null && knopka==8 && spawn7.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave8")) 
 {
  spawn8.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==9)
{
if(spawn9!=null && knopka==9 && spawn8.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave9-timer;
 }
if(spawn9!=null && knopka==9 && spawn8.enabled && timer>=timewave9)
 {
  spawn9.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn9!=null && knopka==9 && spawn8.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave9")) 
 {
  spawn9.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

// By wave 10 the wait is 80 seconds, so a press just after wave 9 starts pays close to 80*0.2=16.
if(on==10)
{
if(spawn10!=null && knopka==10 && spawn9.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave10-timer;
 }
if(spawn10!=null && knopka==10 && spawn9.enabled && timer>=timewave10)
 {
  spawn10.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn10!=null && knopka==10 && spawn9.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave10")) 
 {
  spawn10.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==11)
{
if(spawn11!=null && knopka==11 && spawn10.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave11-timer;
 }
if(spawn11!=null && knopka==11 && spawn10.enabled && timer>=timewave11)
 {
  spawn11.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn11!=null && knopka==11 && spawn10.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave11")) 
 {
  spawn11.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==12)
{
if(spawn12!=null && knopka==12 && spawn11.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave12-timer;
 }
if(spawn12!=null && knopka==12 && spawn11.enabled && timer>=timewave12)
 {
  spawn12.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn12!=null && knopka==12 && spawn11.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave12")) 
 {
  spawn12.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==13)
{
if(spawn13!=null && knopka==13 && spawn12.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave13-timer;
 }
if(spawn13!=null && knopka==13 && spawn12.enabled && timer>=timewave13)
 {
  spawn13.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn13!=null && knopka==13 && spawn12.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave13")) 
 {
  spawn13.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==14)
{
if(spawn14!=null && knopka==14 && spawn13.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave14-timer;
 }
if(spawn14!=null && knopka==14 && spawn13.enabled && timer>=timewave14)
 {
  spawn14.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn14!=null && knopka==14 && spawn13.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave14")) 
 {
  spawn14.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==15)
{
if(spawn15!=null && knopka==15 && spawn14.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave15-timer;
 }
if(spawn15!=null && knopka==15 && spawn14.enabled && timer>=timewave15)
 {
  spawn15.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn15!=null && knopka==15 && spawn14.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave15")) 
 {
  spawn15.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==16)
{
if(spawn16!=null && knopka==16 && spawn15.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave16-timer;
 }
if(spawn16!=null && knopka==16 && spawn15.enabled && timer>=timewave16)
 {
  spawn16.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn16!=null && knopka==16 && spawn15.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave16")) 
 {
  spawn16.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==17)
{
if(spawn17!=null && knopka==17 && spawn16.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave17-timer;
 }
if(spawn17!=null && knopka==17 && spawn16.enabled && timer>=timewave17)
 {
  spawn17.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn17!=null && knopka==17 && spawn16.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave17")) 
 {
  spawn17.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==18)
{
if(spawn18!=null && knopka==18 && spawn17.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave18-timer;
 }
if(spawn18!=null && knopka==18 && spawn17.enabled && timer>=timewave18)
 {
  spawn18.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn18!=null && knopka==18 && spawn17.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave18")) 
 {
  spawn18.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==19)
{
if(spawn19!=null && knopka==19 && spawn18.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave19-timer;
 }
if(spawn19!=null && knopka==19 && spawn18.enabled && timer>=timewave19)
 {
  spawn19.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn19!=null && knopka==19 && spawn18.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave19")) 
 {
  spawn19.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==20)
{
if(spawn20!=null && knopka==20 && spawn19.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave20-timer;
 }
if(spawn20!=null && knopka==20 && spawn19.enabled && timer>=timewave20)
 {
  spawn20.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn20!=null && knopka==20 && spawn19.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave20")) 
 {
  spawn20.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

if(on==21)
{
if(spawn21!=null && knopka==21 && spawn20.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave21-timer;
 }
if(spawn21!=null && knopka==21 && spawn20.enabled && timer>=timewave21)
 {
  spawn21.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn21!=null && knopka==21 && spawn20.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave21")) 
 {
  spawn21.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

// Last block. Launching wave 22 sets knopka to 23, after which no block runs and no bar is drawn.
// The Start button stays hidden because spawn remains enabled.
if(on==22)
{
if(spawn22!=null && knopka==22 && spawn21.enabled)
 {
  timer=timer+delta;
  lavetimer=timewave22-timer;
 }
if(spawn22!=null && knopka==22 && spawn21.enabled && timer>=timewave22)
 {
  spawn22.enabled=true;
  timer=0;
  knopka=knopka+1;
 }
if(spawn22!=null && knopka==22 && spawn21.enabled && GUI.Button(new Rect(x, y, xscale, yscale), "Wave22")) 
 {
  spawn22.enabled=true;
  timer=0;
  knopka=knopka+1;
  lavetime=(lavetimer*timemoney);
  lave.money=(int)(lave.money + lavetime);
 }
}

} // Конец конструкции if (endleveltd.timetarget==0)

// Progress bar for the current countdown: width is timer/timewaveN times 97 pixels and height is
// yscale/4, 7.45 with Start's values. Example: 20 seconds into wave 2's 40-second wait gives
// 20/40*97=48.5 pixels. It is drawn after the buttons, so it appears over the button's top edge.
if (knopka==2) GUI.DrawTexture (new Rect (x, y, (timer/timewave2)*97,yscale/4), timertexture);
if (knopka==3) GUI.DrawTexture (new Rect (x, y, (timer/timewave3)*97,yscale/4), timertexture);
if (knopka==4) GUI.DrawTexture (new Rect (x, y, (timer/timewave4)*97,yscale/4), timertexture);
if (knopka==5) GUI.DrawTexture (new Rect (x, y, (timer/timewave5)*97,yscale/4), timertexture);
if (knopka==6) GUI.DrawTexture (new Rect (x, y, (timer/timewave6)*97,yscale/4), timertexture);
if (knopka==7) GUI.DrawTexture (new Rect (x, y, (timer/timewave7)*97,yscale/4), timertexture);
if (knopka==8) GUI.DrawTexture (new Rect (x, y, (timer/timewave8)*97,yscale/4), timertexture);
if (knopka==9) GUI.DrawTexture (new Rect (x, y, (timer/timewave9)*97,yscale/4), timertexture);
if (knopka==10) GUI.DrawTexture (new Rect (x, y, (timer/timewave10)*97,yscale/4), timertexture);
if (knopka==11) GUI.DrawTexture (new Rect (x, y, (timer/timewave11)*97,yscale/4), timertexture);
if (knopka==12) GUI.DrawTexture (new Rect (x, y, (timer/timewave12)*97,yscale/4), timertexture);
if (knopka==13) GUI.DrawTexture (new Rect (x, y, (timer/timewave13)*97,yscale/4), timertexture);
if (knopka==14) GUI.DrawTexture (new Rect (x, y, (timer/timewave14)*97,yscale/4), timertexture);
if (knopka==15) GUI.DrawTexture (new Rect (x, y, (timer/timewave15)*97,yscale/4), timertexture);
if (knopka==16) GUI.DrawTexture (new Rect (x, y, (timer/timewave16)*97,yscale/4), timertexture);
if (knopka==17) GUI.DrawTexture (new Rect (x, y, (timer/timewave17)*97,yscale/4), timertexture);
if (knopka==18) GUI.DrawTexture (new Rect (x, y, (timer/timewave18)*97,yscale/4), timertexture);
if (knopka==19) GUI.DrawTexture (new Rect (x, y, (timer/timewave19)*97,yscale/4), timertexture);
if (knopka==20) GUI.DrawTexture (new Rect (x, y, (timer/timewave20)*97,yscale/4), timertexture);
if (knopka==21) GUI.DrawTexture (new Rect (x, y, (timer/timewave21)*97,yscale/4), timertexture);
if (knopka==22) GUI.DrawTexture (new Rect (x, y, (timer/timewave22)*97,yscale/4), timertexture);


// The same bar again, 24 pixels lower. With the default height of 29.8, it spans from just above
// the button's bottom edge to just below it.
if (knopka==2) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave2)*97,yscale/4), timertexture);
if (knopka==3) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave3)*97,yscale/4), timertexture);
if (knopka==4) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave4)*97,yscale/4), timertexture);
if (knopka==5) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave5)*97,yscale/4), timertexture);
if (knopka==6) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave6)*97,yscale/4), timertexture);
if (knopka==7) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave7)*97,yscale/4), timertexture);
if (knopka==8) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave8)*97,yscale/4), timertexture);
if (knopka==9) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave9)*97,yscale/4), timertexture);
if (knopka==10) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave10)*97,yscale/4), timertexture);
if (knopka==11) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave11)*97,yscale/4), timertexture);
if (knopka==12) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave12)*97,yscale/4), timertexture);
if (knopka==13) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave13)*97,yscale/4), timertexture);
if (knopka==14) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave14)*97,yscale/4), timertexture);
if (knopka==15) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave15)*97,yscale/4), timertexture);
if (knopka==16) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave16)*97,yscale/4), timertexture);
if (knopka==17) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave17)*97,yscale/4), timertexture);
if (knopka==18) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave18)*97,yscale/4), timertexture);
if (knopka==19) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave19)*97,yscale/4), timertexture);
if (knopka==20) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave20)*97,yscale/4), timertexture);
if (knopka==21) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave21)*97,yscale/4), timertexture);
if (knopka==22) GUI.DrawTexture (new Rect (x, y+24, (timer/timewave22)*97,yscale/4), timertexture);


}
}
