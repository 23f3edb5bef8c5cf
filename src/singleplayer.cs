/*
 * Runs a single-player noughts-and-crosses board where the human places ticks and the code answers
 * with crosses. Each cell's click handler shows that cell's tick, disables its button and starts a
 * paired coroutine. After 0.1 seconds of scaled time, that coroutine shows a cross in the first
 * free cell of a fixed order tied to the clicked cell. The shared flag chkplayer limits each reply
 * to one cross. Every frame, Update tests the tick and cross objects against the eight lines,
 * shows the winning side's panel, stops time and latches isWin. The pause, resume, restart and
 * home handlers toggle panels, change the time scale, load scenes and call AdsManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class singleplayer : MonoBehaviour
{
    /// <summary>
    /// Cell buttons 1 to 9. A click handler makes its own button non-interactable once it has
    /// placed a tick in that cell.
    /// </summary>
    public GameObject button1;
    public GameObject button2;
    public GameObject button3;
    public GameObject button4;
    public GameObject button5;
    public GameObject button6;
    public GameObject button7;
    public GameObject button8;
    public GameObject button9;

    /// <summary>
    /// Tick markers for cells 1 to 9. An active tick is the human's mark and the only board state
    /// read for that side.
    /// </summary>
    public GameObject btn1tick;
    public GameObject btn2tick;
    public GameObject btn3tick;
    public GameObject btn4tick;
    public GameObject btn5tick;
    public GameObject btn6tick;
    public GameObject btn7tick;
    public GameObject btn8tick;
    public GameObject btn9tick;
    public GameObject player;
    public GameObject player2;
    public int plyer1s { get; set; }
    
    public GameObject player1s;
    public GameObject player2s;

    /// <summary>
    /// Cross markers for cells 1 to 9, shown only by the check coroutines. A cell counts as taken
    /// when either its tick or its cross is active.
    /// </summary>
    public GameObject btn1cross;
    public GameObject btn2cross;
    public GameObject btn3cross;
    public GameObject btn4cross;
    public GameObject btn5cross;
    public GameObject btn6cross;
    public GameObject btn7cross;
    public GameObject btn8cross;
    public GameObject btn9cross;
    /// <summary>
    /// Pause button object. onPause hides it while the pause panel shows, and Resume shows it
    /// again.
    /// </summary>
    public GameObject Pause;
    public GameObject playagin;
    /// <summary>
    /// winPanel is shown for a full tick line and winPanel2 for a full cross line. Update reads
    /// both to set isWin.
    /// </summary>
    public GameObject winPanel;
    public GameObject winPanel2;
    public GameObject pausePanel;
    /// <summary>
    /// Written only by the tick 3-5-7 branch in Update.
    /// </summary>
    public Text statusText;
    /// <summary>
    /// Latched true at the end of Update once either win panel is active. Later frames then skip
    /// every line test and make no more ad calls from that path.
    /// </summary>
    bool isWin;

    /// <summary>
    /// Turn guard for the computer move. Each click sets it true, and the first cross placed by a
    /// check coroutine sets it false, so the later tests in that coroutine fail.
    /// </summary>
    bool chkplayer;
    // Use this for initialization
    void Start ()
    {
        // Time.timeScale is global and is left at 0 by a win or a pause. RestartGame reloads this
        // scene, so it is set back to 1 here, or WaitForSeconds in the check coroutines would
        // never finish.
        Time.timeScale = 1;
        chkplayer = true;
        // All panels start hidden. Update derives isWin from the two win panels, so they must
        // begin inactive for play to start.
        pausePanel.SetActive(false);
        winPanel.SetActive(false);
        winPanel2.SetActive(false);
        isWin = false;
	}

    // Update is called once per frame
    void Update()
    {
        // Once a winner is shown, stop re-testing. The win branch, its time stop and its ad call
        // then run in only one frame.
        if (isWin) return;
        // Sixteen branches test the eight lines (three rows, three columns, two diagonals), once
        // for ticks and once for crosses. Because this is an else-if chain, only the first full
        // line found acts in a frame. Example: ticks on 1, 2 and 3 match here and show winPanel.
        if(btn1tick.gameObject.active && btn2tick.gameObject.active && btn3tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Debug.Log("is Active");
            // Stopping scaled time also holds any pending check coroutine inside its
            // WaitForSeconds. So after a winning tick, the computer places no further cross.
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
       else if (btn1cross.gameObject.active && btn2cross.gameObject.active && btn3cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            Debug.Log("is Active");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn4cross.gameObject.active && btn5cross.gameObject.active && btn6cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn4tick.gameObject.active && btn5tick.gameObject.active && btn6tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn7tick.gameObject.active && btn8tick.gameObject.active && btn9tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn7cross.gameObject.active && btn8cross.gameObject.active && btn9cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn1cross.gameObject.active && btn5cross.gameObject.active && btn9cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0; 
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn1tick.gameObject.active && btn5tick.gameObject.active && btn9tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn1tick.gameObject.active && btn4tick.gameObject.active && btn7tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn1cross.gameObject.active && btn4cross.gameObject.active && btn7cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0; 
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn2cross.gameObject.active && btn5cross.gameObject.active && btn8cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn2tick.gameObject.active && btn5tick.gameObject.active && btn8tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn3tick.gameObject.active && btn6tick.gameObject.active && btn9tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn3cross.gameObject.active && btn6cross.gameObject.active && btn9cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn3cross.gameObject.active && btn5cross.gameObject.active && btn7cross.gameObject.active)
        {
            Debug.Log("winpanal2");
            winPanel2.SetActive(true);
            Time.timeScale = 0;
            AdsManager.Instance.ShowInterstitial();
        }
        else if (btn3tick.gameObject.active && btn5tick.gameObject.active && btn7tick.gameObject.active)
        {
            Debug.Log("winpanal1");
            winPanel.SetActive(true);
            Time.timeScale = 0;
            statusText.text = "Player 1 Win";
            AdsManager.Instance.ShowInterstitial();
        }
        // Acts only when both win panels are active. It then hides the pause button and pause
        // panel and makes another ad call.
        if(winPanel.gameObject.active && winPanel2.gameObject.active)
        {
            Pause.SetActive(false);
            pausePanel.SetActive(false);
            AdsManager.Instance.ShowInterstitial();
        }
        // Set after the chain so the current frame's win branch still runs. From the next frame
        // on, the early return takes over.
        isWin = winPanel.gameObject.active || winPanel2.gameObject.active;
    }
    /// <summary>
    /// Handler for cell 1. The other eight handlers repeat this pattern with their own tick, cross,
    /// button and check coroutine.
    /// </summary>
    public void Button1click()
    {
        // The cell must have neither mark. Crosses never disable a button, so this test is what
        // keeps a tick off a cell the computer already took.
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active )
        {
            btn1tick.SetActive(true);
            // Re-arms the guard so the reply may place one cross. Example: clicks on cells 1 and 2
            // within 0.1 s set it true twice. check1 wakes first, places a cross and clears the
            // flag, so check2 places none.
            chkplayer = true;
            // Only starts the reply. The cross appears after the coroutine's delay, not during
            // this call.
            StartCoroutine(check1());
            // Also stops further clicks on this cell, on top of the mark test above.
            button1.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Same steps as Button1click, for cell 2, paired with check2.
    /// </summary>
    public void Button2click()
    {
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active)
        {
            btn2tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check2());
            button2.GetComponent<Button>().interactable = false;
        }
    }
    public void Button3click()
    {
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active)
        {
            btn3tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check3());
            button3.GetComponent<Button>().interactable = false;
        }
    }
    public void Button4click()
    {
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active )
        {
            btn4tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check4());
            button4.GetComponent<Button>().interactable = false;
        }
    }
    public void Button5click()
    {
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active)
        {
            btn5tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check5());
            button5.GetComponent<Button>().interactable = false;
        }
    }
    public void Button6click()
    {
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active)
        {
            btn6tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check6());
            button6.GetComponent<Button>().interactable = false;
        }
    }

    public void Button7click()
    {
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active )
        {
            btn7tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check7());
            button7.GetComponent<Button>().interactable = false;
        }
    }
    public void Button8click()
    {
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active)
        {
            btn8tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check8());
            button8.GetComponent<Button>().interactable = false;
        }
    }
    public void Button9click()
    {
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active)
        {
            btn9tick.SetActive(true);
            chkplayer = true;
            StartCoroutine(check9());
            button9.GetComponent<Button>().interactable = false;
        }
    }


     /// <summary>
     /// Computer reply to a tick on cell 1. After the delay it walks cells 5, 2, 8, 6, 9, 3, 7, 4
     /// and shows a cross in the first one with no mark. The order is fixed and does not look at
     /// lines. If all eight are taken, nothing is placed and chkplayer stays true.
     /// </summary>
     IEnumerator check1()
    {
        // WaitForSeconds counts scaled time. While Time.timeScale is 0 after a pause or a win, the
        // move stays held here.
        yield return new WaitForSeconds(0.1f);
        // Each test also needs chkplayer to still be true, so after one placement the rest fail
        // even for free cells. Example: after a tick on 1 with cell 5 free, 5 gets the cross and
        // cells 2 onward are skipped.
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active  && chkplayer)
        {
            btn5cross.SetActive(true);
            // Clearing the flag ends this move. Every later test in this coroutine reads it.
            chkplayer = false;
            
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active  && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active  && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active  && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active  && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
           
        }
    }
    /// <summary>
    /// Reply to cell 2, order 1, 5, 7, 3, 9, 6, 4, 8, with the same one-cross rule. Example: a tick
    /// on 1 answered at 5, then a tick on 2, leaves 7 as the first free cell, so it gets the cross.
    /// </summary>
    IEnumerator check2()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active  && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active  && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active  && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active  && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active  && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;

        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
               
        }
    }
   /// <summary>
   /// Reply to cell 3, order 2, 5, 8, 9, 1, 4, 7, 6.
   /// </summary>
   IEnumerator check3()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active  && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active  && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active  && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active  && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active  && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
    }
    /// <summary>
    /// Reply to cell 4, order 5, 6, 7, 1, 2, 3, 8, 9.
    /// </summary>
    IEnumerator check4()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active  && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
          
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
           
        }
    }
    /// <summary>
    /// Reply to cell 5, order 7, 8, 9, 1, 2, 3, 4, 6. The centre is absent because it was just
    /// ticked.
    /// </summary>
    IEnumerator check5()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active  && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active  && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active  && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active  && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
    }
    /// <summary>
    /// Reply to cell 6, order 7, 8, 9, 1, 2, 3, 4, 5.
    /// </summary>
    IEnumerator check6()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active  && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active  && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active  && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active  && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active  && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active  && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
           
        }
    }
    /// <summary>
    /// Reply to cell 7, order 1, 6, 8, 9, 2, 3, 4, 5.
    /// </summary>
    IEnumerator check7()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active  && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active  && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active  && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
            
        }
    }
    /// <summary>
    /// Reply to cell 8, order 1, 2, 7, 9, 3, 4, 5, 6.
    /// </summary>
    IEnumerator check8()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active  && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn9tick.gameObject.active && !btn9cross.gameObject.active  && chkplayer)
        {
            btn9cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active  && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
           
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active  && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
    }
    /// <summary>
    /// Reply to cell 9, order 3, 4, 5, 6, 1, 2, 7, 8.
    /// </summary>
    IEnumerator check9()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn3tick.gameObject.active && !btn3cross.gameObject.active && chkplayer)
        {
            btn3cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn4tick.gameObject.active && !btn4cross.gameObject.active && chkplayer)
        {
            btn4cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn5tick.gameObject.active && !btn5cross.gameObject.active  && chkplayer)
        {
            btn5cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn6tick.gameObject.active && !btn6cross.gameObject.active  && chkplayer)
        {
            btn6cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn1tick.gameObject.active && !btn1cross.gameObject.active && chkplayer)
        {
            btn1cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn2tick.gameObject.active && !btn2cross.gameObject.active && chkplayer)
        {
            btn2cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn7tick.gameObject.active && !btn7cross.gameObject.active && chkplayer)
        {
            btn7cross.SetActive(true);
            chkplayer = false;
            
        }
        if (!btn8tick.gameObject.active && !btn8cross.gameObject.active && chkplayer)
        {
            btn8cross.SetActive(true);
            chkplayer = false;
           
        }
    }
    /// <summary>
    /// Reloads the currently loaded scene by index, which brings back fresh markers and fields.
    /// Start then sets the time scale back to 1.
    /// </summary>
    public void RestartGame()
    {
        Application.LoadLevel(Application.loadedLevel);
        Debug.Log("Reatartgame");
        // Runs after the reload request, within this same call.
        AdsManager.Instance.ShowUnityAdd();
    }
    /// <summary>
    /// Shows the pause panel and freezes scaled time. This also holds any pending computer move
    /// until Resume.
    /// </summary>
    public void onPause()
    {
        Debug.Log("Game Paused");
        pausePanel.SetActive(true);
        Pause.SetActive(false);
        Time.timeScale = 0;
        AdsManager.Instance.ShowInterstitial();
    }
    /// <summary>
    /// Undoes onPause. Setting the time scale back to 1 lets a held check coroutine finish, and the
    /// pause button returns.
    /// </summary>
    public void Resume()
    {
        Time.timeScale = 1;
        Pause.SetActive(true);
        Debug.Log("Game Resume");
        pausePanel.SetActive(false);
        AdsManager.Instance.ShowUnityAdd();
    }
    /// <summary>
    /// Loads the scene named Main without changing Time.timeScale, so the current value carries
    /// across the load.
    /// </summary>
    public void home()
    {
        Application.LoadLevel("Main");
        Debug.Log("homme");
        AdsManager.Instance.ShowUnityAdd();
    }
}
