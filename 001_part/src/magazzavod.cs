/*
 * Build, upgrade and sell panel for one placement spot. Update copies dovodchik's rigidbody mass
 * onto this object, and a mass of 2 opens the panel in OnGUI, which pauses time and turns off
 * test.touch while it is open. The first purchase spawns zavodlave here and hides obj. Each later
 * purchase destroys target and spawns the next of five upgrade prefabs, charging the matching lave
 * price. Selling destroys target, refunds two thirds of a lave sum and returns the spot to the
 * unbuilt state. Every closing button sets both masses back to 1 and restores time and test.touch.
 */
using UnityEngine;

public class magazzavod : MonoBehaviour 
{
	public GUISkin guiskin;
	
	/// <summary>
	/// The instance currently standing on this spot. Each upgrade or sale destroys it, and each
	/// purchase replaces it with the new clone.
	/// </summary>
	public GameObject target;
	/// <summary>
	/// Tracks whether this object's mass is 2. Masses other than 1 and 2 leave it as it was.
	/// </summary>
	public bool on;
	public Texture2D sell;
	public GameObject pushka;
	public static bool knopka;//создание лавку
	public GameObject zavodlave;
	public MeshRenderer obj;
	public GameObject dovodchik;//место у лавки опрелделяет создание лавку
	
	/// <summary>
	/// zavodlaveimage to zavodlaveimage5 are shown when money is short for the build and for
	/// upgrade stages 1 to 5. The color and upgrade images go on the buttons that actually act.
	/// </summary>
	public Texture2D zavodlaveimage;//покупка 1
	public Texture2D zavodlaveimage1;//покупка 2
	public Texture2D zavodlaveimage2;//покупка 3
	public Texture2D zavodlaveimage3;//покупка 4
	public Texture2D zavodlaveimage4;//покупка 5
	public Texture2D zavodlaveimage5;//покупка 6
	public Texture2D zavodlaveimagecolor;//покупка 7 и 1
	
	public Texture2D zavodlaveimageupgrade1;//покупка upgrade 1
	public Texture2D zavodlaveimageupgrade2;//покупка upgrade 2
	public Texture2D zavodlaveimageupgrade3;//покупка upgrade 3
	public Texture2D zavodlaveimageupgrade4;//покупка upgrade 4
	public Texture2D zavodlaveimageupgrade5;//покупка upgrade 5
	
	//upgrade
	//level 1
	public GameObject zavodlaveupgrade;
	/// <summary>
	/// Stage flags: the build sets zavodlaveupgradeknopka, and each upgrade clears its own flag and
	/// sets the next one. A sale clears them all, so at most one is true at a time.
	/// zavodlaveupgrade6knopka marks the last stage, which offers no further upgrade.
	/// </summary>
	private bool zavodlaveupgradeknopka;
	
	//level 2
	private bool zavodlaveupgrade2knopka;//создание забора
	public GameObject zavodlaveupgrade2;
	
	//level 3
	private bool zavodlaveupgrade3knopka;//создание забора
	public GameObject zavodlaveupgrade3;
	
	//level 4
	private bool zavodlaveupgrade4knopka;//создание забора
	public GameObject zavodlaveupgrade4;
	
	//level 5
	private bool zavodlaveupgrade5knopka;//создание забора
	private bool zavodlaveupgrade6knopka;//создание забора
	public GameObject zavodlaveupgrade5;
	
	/// <summary>
	/// True from the first purchase until a sale. While it is set, the build button and the
	/// pre-build Back button are hidden.
	/// </summary>
	private bool zavodlaveknopka;//создание лавку
	
	private bool scriptoff;
	private bool off;
	
	
	public virtual void Start () 
	{
        // pushka is this object, so the mass checks below read and write this object's own
        // rigidbody.
        pushka = this.gameObject;
    }
	
	public virtual void Update () 
	{
		// The mass of dovodchik works as the open or closed signal: 2 opens the panel and 1 closes
		// it. Closing code sets dovodchik to 1 as well, because otherwise the next Update would
		// copy 2 back and reopen the panel.
		if(dovodchik.rigidbody.mass==2)//столкновение с объектом и направление лавки
        {
			pushka.rigidbody.mass = 2;
        }
		else if(dovodchik.rigidbody.mass==1)
        {
			pushka.rigidbody.mass = 1;
        }
		// on follows the mass that was just copied.
		if(pushka.rigidbody.mass==2)
			on=true;
		if(pushka.rigidbody.mass==1)
			on=false;
	}
	
	public virtual void OnGUI () 
	{
		GUI.skin=guiskin;
		// These conditions are checked again on every GUI event, so the panel disappears as soon
		// as a button sets the mass to 1.
		if(scriptoff!=true && on==true && pushka.rigidbody.mass==2)
		{
			// timeScale is forced to 0 on every GUI event while the panel is open, so the game
			// stays paused until a button sets it back to 1.
			Time.timeScale=0;			knopka=true;
			
			test.touch=false;			
			
			
			// These image buttons ignore their click result, so they only show that the price is
			// not met. Each shares the rect of the matching active button, which is drawn instead
			// once money reaches the price.
			if(zavodlaveknopka!=true && lave.money<lave.zavodlave)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage);
				
			//level1
			if(lave.money<lave.zavodlaveupgrade && zavodlaveupgradeknopka==true)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage1);
			//level2
			if(lave.money<lave.zavodlaveupgrade2 && zavodlaveupgrade2knopka==true)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage2);
			//level3
			if(lave.money<lave.zavodlaveupgrade3 && zavodlaveupgrade3knopka==true)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage3);
			//level4
			if(lave.money<lave.zavodlaveupgrade4 && zavodlaveupgrade4knopka==true)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage4);
			//level5
			if(lave.money<lave.zavodlaveupgrade5 && zavodlaveupgrade5knopka==true)
				GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimage5);
			
			if(zavodlaveknopka!=true && lave.money>=lave.zavodlave)
			{	
				// Every button uses a slot Screen.width/12 wide along the bottom eighth of the
				// screen, at x = k*Screen.width/16. At 1600x900, slots 1, 3 and 5 start at x 100,
				// 300 and 500, each 133x112 at y 788.
				if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimagecolor))
				{
					GameObject clone = null;
					// The clone takes this object's position and the prefab's own rotation.
					clone = Instantiate(zavodlave, transform.position, zavodlave.transform.rotation) as GameObject;
					
					// Buying closes the panel at once, the same way Back does.
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;					
					
					// obj stays hidden while a building stands here and is shown again on sale.
					obj.enabled=false;
					
					zavodlaveknopka = true;
					
					//запоминаем объект и загружаем забор
							target = clone;
							zavodlaveupgradeknopka=true;//включаем кнопку upgrade забор
							// The money check above means this subtraction cannot take money below
							// zero within this pass.
							lave.money=lave.money-lave.zavodlave;
				}
			}
			
			//level1
			if(zavodlaveupgradeknopka==true)
			{
				//загрузка второго уровня завода
				if(lave.money>=lave.zavodlaveupgrade)
				{
					if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimageupgrade1))
					{
						// Upgrades replace rather than stack: the old clone is destroyed before
						// the next prefab is placed at the same position.
						Destroy(target);
						GameObject clone1 = null;
						clone1 = Instantiate(zavodlaveupgrade, transform.position, zavodlaveupgrade.transform.rotation) as GameObject;
						
						pushka.rigidbody.mass = 1;
						dovodchik.rigidbody.mass = 1;
						Time.timeScale=1;
						test.touch=true;	
						
						//запоминаем объект и загружаем забор
						target = clone1;
						
						// Moving the flag forward makes the next pass offer stage 2 and its price.
						zavodlaveupgradeknopka=false;
						zavodlaveupgrade2knopka=true;//включаем кнопку upgrade забор
						lave.money=lave.money-lave.zavodlaveupgrade;
					}
				}
				//продать
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					// The refund source follows the stage: summazavod here, then
					// summazavodupgrade, summazavodupgrade2 and so on, up to summazavodupgrade5 at
					// the last stage.
					Destroy(target);
					// A sell refunds the price minus a third, cut to whole coins. For example, 300
					// refunds 300 - 100 = 200, and 100 refunds 66.
					lave.money=lave.money+(int)(lave.summazavod-lave.summazavod/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					// A sale returns the spot to its unbuilt state: obj shows again and the build
					// button comes back.
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					// Every stage flag is cleared, so no upgrade or sell buttons remain for the
					// destroyed clone.
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}				
				
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					// Back only closes the panel. Flags and money stay as they are.
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}//level1 up
			
			//level2
			if(zavodlaveupgrade2knopka==true)
			{
				//разрушение забора, усиленный забор
				if(lave.money>=lave.zavodlaveupgrade2)
				{
					// Stage 2 repeats the stage 1 pattern with zavodlaveupgrade2 and its price.
					// Stages 3 to 5 do the same with their own prefab, image and price.
					if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimageupgrade2))
					{
						Destroy(target);
						GameObject clone2 = null;
						clone2 = Instantiate(zavodlaveupgrade2, transform.position, zavodlaveupgrade2.transform.rotation) as GameObject;
						
						pushka.rigidbody.mass = 1;
						dovodchik.rigidbody.mass = 1;
						Time.timeScale=1;
						test.touch=true;	
						
						//запоминаем объект и загружаем забор
							target = clone2;
							
							zavodlaveupgrade2knopka=false;
							zavodlaveupgrade3knopka=true;//включаем кнопку upgrade забор
							lave.money=lave.money-lave.zavodlaveupgrade2;
					}
				}
					
				//продать
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					Destroy(target);
					// Stage 2 refunds from summazavodupgrade with the same two-thirds rule.
					lave.money=lave.money+(int)(lave.summazavodupgrade-lave.summazavodupgrade/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}			
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;
				}
			}
			
			//level3
			if(zavodlaveupgrade3knopka==true)
			{
				//разрушение забора, усиленный забор
				if(lave.money>=lave.zavodlaveupgrade3)
				{
					if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimageupgrade3))
					{
						Destroy(target);
						GameObject clone3 = null;
						clone3 = Instantiate(zavodlaveupgrade3, transform.position, zavodlaveupgrade3.transform.rotation) as GameObject;
						
						pushka.rigidbody.mass = 1;
						dovodchik.rigidbody.mass = 1;
						Time.timeScale=1;
						test.touch=true;	
						
						//запоминаем объект и загружаем забор
						target = clone3;
						
						zavodlaveupgrade3knopka=false;
						zavodlaveupgrade4knopka=true;//включаем кнопку upgrade забор
						lave.money=lave.money-lave.zavodlaveupgrade3;
					}
				}//level 3
					
				//продать
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					Destroy(target);
					// Stage 3 refunds from summazavodupgrade2.
					lave.money=lave.money+(int)(lave.summazavodupgrade2-lave.summazavodupgrade2/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}
				
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}//level3 up
			
			//level4
			if(zavodlaveupgrade4knopka==true)
			{
				//разрушение забора, усиленный забор
				if(lave.money>=lave.zavodlaveupgrade4)
				{
					if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimageupgrade4))
					{
						Destroy(target);
						GameObject clone4 = null;
						clone4 = Instantiate(zavodlaveupgrade4, transform.position, zavodlaveupgrade4.transform.rotation) as GameObject;
						
						pushka.rigidbody.mass = 1;
						dovodchik.rigidbody.mass = 1;
						Time.timeScale=1;
						test.touch=true;	
						
						//запоминаем объект и загружаем забор
						target = clone4;
						
						zavodlaveupgrade4knopka=false;
						zavodlaveupgrade5knopka=true;//включаем кнопку upgrade забор
						lave.money=lave.money-lave.zavodlaveupgrade4;
					}
				}
					
				//продать
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					Destroy(target);
					// Stage 4 refunds from summazavodupgrade3.
					lave.money=lave.money+(int)(lave.summazavodupgrade3-lave.summazavodupgrade3/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}
					
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}//level4
		
			
			//level5
			if(zavodlaveupgrade5knopka==true)
			{	
				//разрушение забора, усиленный забор
				if(lave.money>=lave.zavodlaveupgrade5)
				{
					if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),zavodlaveimageupgrade5))
					{
						Destroy(target);
						GameObject clone5 = null;
						clone5 = Instantiate(zavodlaveupgrade5, transform.position, zavodlaveupgrade5.transform.rotation) as GameObject;
						
						pushka.rigidbody.mass = 1;
						dovodchik.rigidbody.mass = 1;
						Time.timeScale=1;
						test.touch=true;	
						//запоминаем объект и загружаем забор
						target = clone5;
						
						// Stage 6 is the last: it offers no upgrade, only sell and Back.
						zavodlaveupgrade5knopka=false;
						zavodlaveupgrade6knopka=true;//включаем кнопку upgrade забор
						lave.money=lave.money-lave.zavodlaveupgrade5;
					}
				}
					
				//продать
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					Destroy(target);
					// Stage 5 refunds from summazavodupgrade4.
					lave.money=lave.money+(int)(lave.summazavodupgrade4-lave.summazavodupgrade4/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}
					
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}//level5
		
			
			//level6
			if(zavodlaveupgrade6knopka==true)
			{	
				//продать
				if(GUI.Button(new Rect(Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),sell))
				{
					// With no upgrade button at this stage, sell takes the first slot and Back
					// moves to the third.
					Destroy(target);
					lave.money=lave.money+(int)(lave.summazavodupgrade5-lave.summazavodupgrade5/3);
					
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;	
					test.touch=true;	
					
					obj.enabled=true;
					
					zavodlaveknopka = false;
					
					zavodlaveupgradeknopka=false;
					zavodlaveupgrade2knopka=false;
					zavodlaveupgrade3knopka=false;
					zavodlaveupgrade4knopka=false;
					zavodlaveupgrade5knopka=false;
					zavodlaveupgrade6knopka=false;
				}
					
				//отменить
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}
			
			
			//отменить
			if(zavodlaveknopka!=true)
			{
				// Before anything is built, only the build button and this Back button appear, so
				// Back sits in the third slot instead of the fifth.
				if(GUI.Button(new Rect(Screen.width/16+Screen.width/16+Screen.width/16,Screen.height-Screen.height/8,Screen.width/12,Screen.height/8),"Back"))
				{
					pushka.rigidbody.mass = 1;
					dovodchik.rigidbody.mass = 1;
					Time.timeScale=1;
					test.touch=true;
				}
			}
		}
	}

	
	public virtual void Main () {
	}
}
