/*
 * Runs a game on sixteen cells that the win checks treat as a 4x4 board, numbered 1 to 16 in rows
 * of four. A click activates the cell's btnNstr mark, and after 0.1 s a checkN coroutine activates
 * the btnNgra mark of the first free cell in its own fixed list. The active marks are themselves
 * the board state. chakplayer links a click to its single reply, and isWin latches the end of
 * play. Every frame, Update checks all ten lines of four for each side and shows winpanal1 or
 * winpanal2 with time frozen, or shows drawnpanel once every cell is marked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public field must be assigned in the Inspector, because Start, Update and the handlers use
/// them with no null tests.
/// </summary>
public class level2 : MonoBehaviour
{
    /// <summary>
    /// These are the sixteen cell buttons. A click handler disables only its own cell's Button, so
    /// a cell taken by a reply keeps an interactable Button and relies on the handler's guard
    /// instead.
    /// </summary>
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject btn4;
    public GameObject btn5;
    public GameObject btn6;
    public GameObject btn7;
    public GameObject btn8;
    public GameObject btn9;
    public GameObject btn10;
    public GameObject btn11;
    public GameObject btn12;
    public GameObject btn13;
    public GameObject btn14;
    public GameObject btn15;
    public GameObject btn16;
    public GameObject player1;
    public GameObject player2;

    /// <summary>
    /// Update hides this when winpanal1 is active at the end of the line checks.
    /// </summary>
    public GameObject pausebtn;
    /// <summary>
    /// Start hides this panel, pause shows it, and Resume hides it again.
    /// </summary>
    public GameObject PausePanel;

    /// <summary>
    /// These are marks placed by clicks. A cell belongs to this side exactly while its btnNstr
    /// object is activeSelf. Nothing in this class deactivates one, so a mark stays until the scene
    /// is loaded again.
    /// </summary>
    public GameObject btn1str;
    public GameObject btn2str;
    public GameObject btn3str;
    public GameObject btn4str;
    public GameObject btn5str;
    public GameObject btn6str;
    public GameObject btn7str;
    public GameObject btn8str;
    public GameObject btn9str;
    public GameObject btn10str;
    public GameObject btn11str;
    public GameObject btn12str;
    public GameObject btn13str;
    public GameObject btn14str;
    public GameObject btn15str;
    public GameObject btn16str;

 


    public GameObject resume;
    public GameObject home;

    /// <summary>
    /// Update shows this when all sixteen cells hold a mark of either kind and neither win panel is
    /// active. Nothing in this class hides it again.
    /// </summary>
    public GameObject drawnpanel;
    /// <summary>
    /// These are reply marks, placed only by the checkN coroutines. A cell counts as free only when
    /// neither its btnNstr nor its btnNgra object is active.
    /// </summary>
    public GameObject btn1gra;
    public GameObject btn2gra;
    public GameObject btn3gra;
    public GameObject btn4gra;
    public GameObject btn5gra;
    public GameObject btn6gra;
    public GameObject btn7gra;
    public GameObject btn8gra;
    public GameObject btn9gra;
    public GameObject btn10gra;
    public GameObject btn11gra;
    public GameObject btn12gra;
    public GameObject btn13gra;
    public GameObject btn14gra;
    public GameObject btn15gra;
    public GameObject btn16gra;

    public GameObject Reatartbtn;
    public GameObject bg;
    /// <summary>
    /// winpanal1 is shown when four btnNstr marks complete a line, and winpanal2 when four btnNgra
    /// marks do. Start hides both.
    /// </summary>
    public GameObject winpanal1;
    public GameObject winpanal2;

    /// <summary>
    /// A win or a draw latches this to true, which stops every check in Update. Only Start sets it
    /// back to false, so a new game needs the scene loaded again.
    /// </summary>
    private bool isWin;
    /// <summary>
    /// This is true while a click waits for its reply. Each click sets it, and the first reply
    /// coroutine to place a mark clears it. So two clicks within 0.1 s share one reply: after
    /// clicks on 1 and 2, if check1 resumes first it marks 3 and clears the flag, and check2 then
    /// matches no branch.
    /// </summary>
    bool chakplayer = true;



    // Start is called before the first frame update
    void Start()
    {
        // Time.timeScale is global and survives scene loads, so this undoes the 0 that a win
        // leaves behind when RestartGame loads the scene again.
        Time.timeScale = 1;
        // These lines re-arm the win latch and the reply flag for a fresh board.
        isWin = false;
        chakplayer = true;

        // The win panels start hidden so that the tests on them later in Update, including the
        // draw test's condition that no win panel is showing, begin from false.
        winpanal1.SetActive(false);
        winpanal2.SetActive(false);
        PausePanel.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {
        // Once isWin latches, none of the code below runs again, so a result opens its panel and
        // requests its ads only in the frame it is found.
        if (!isWin)
        {
            // This is one else-if chain over the ten lines, each tested for btnNstr and then
            // btnNgra. The order is rows 1-4, 5-8, 9-12, 13-16, then diagonal 1-6-11-16, columns
            // 1-5-9-13, 2-6-10-14, 3-7-11-15, 4-8-12-16, and diagonal 4-7-10-13. Only the first
            // match fires, so at most one win panel opens per frame.
            if (btn1str.gameObject.activeSelf && btn2str.gameObject.activeSelf && btn3str.gameObject.activeSelf && btn4str.gameObject.activeSelf)
            {
                Debug.Log("winpanal1");
                // winpanal1 means the clicking side holds this line. Here that is the top row,
                // cells 1 to 4.
                winpanal1.SetActive(true);
                // Latching here ends all checking from the next frame. The rest of this frame
                // still runs the pause-button test and the draw test below.
                isWin = true;
                Debug.Log("is active");
                // Freezing the time scale also stops any reply coroutine still in its scaled 0.1 s
                // wait, so no btnNgra mark lands after the click that won.
                Time.timeScale = 0;
                // AdsManager is reached through its static Instance. In the winpanal1 branches,
                // the winpanal1 test further down makes a second request in this same frame.
                AdsManager.Instance.ShowInterstitial();

            }

            else if (btn1gra.gameObject.activeSelf && btn2gra.gameObject.activeSelf && btn3gra.gameObject.activeSelf && btn4gra.gameObject.activeSelf)
            {
                // This is reached only if the clicks' top-row test failed. All four btnNgra marks
                // on cells 1 to 4 mean the reply side holds the top row.
                Debug.Log("winpanal2");


                winpanal2.SetActive(true);
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn5str.gameObject.activeSelf && btn6str.gameObject.activeSelf && btn7str.gameObject.activeSelf && btn8str.gameObject.activeSelf)
            {
                // Second row, cells 5 to 8, all held by clicks.
                Debug.Log("winpanal1");
                winpanal1.SetActive(true);
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn5gra.gameObject.activeSelf && btn6gra.gameObject.activeSelf && btn7gra.gameObject.activeSelf && btn8gra.gameObject.activeSelf)
            {
                // Second row, cells 5 to 8, all held by replies.
                Debug.Log("winpanal2");

                winpanal2.SetActive(true);
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn9str.gameObject.activeSelf && btn10str.gameObject.activeSelf && btn11str.gameObject.activeSelf && btn12str.gameObject.activeSelf)
            {
                // Third row, cells 9 to 12, held by clicks.
                Debug.Log("winpanal1");
                winpanal1.SetActive(true);
                isWin = true;
                Debug.Log("is active ");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn9gra.gameObject.activeSelf && btn10gra.gameObject.activeSelf && btn11gra.gameObject.activeSelf && btn12gra.gameObject.activeSelf)
            {

                // Third row held by replies. Here the panel is activated before the log, and both
                // happen in the same frame.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn13str.gameObject.activeSelf && btn14str.gameObject.activeSelf && btn15str.gameObject.activeSelf && btn16str.gameObject.activeSelf)
            {

                // Bottom row, cells 13 to 16, held by clicks.
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn13gra.gameObject.activeSelf && btn14gra.gameObject.activeSelf && btn15gra.gameObject.activeSelf && btn16gra.gameObject.activeSelf)
            {

                // Bottom row held by replies.
                winpanal2.SetActive(true);
                Debug.Log("winpana12");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn1str.gameObject.activeSelf && btn6str.gameObject.activeSelf && btn11str.gameObject.activeSelf && btn16str.gameObject.activeSelf)
            {
                // Main diagonal. Cells 1, 6, 11 and 16 each sit one row down and one column right
                // of the last, stepping by five (1+5=6, 6+5=11, 11+5=16).
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();
            }
            else if (btn1gra.gameObject.activeSelf && btn6gra.gameObject.activeSelf && btn11gra.gameObject.activeSelf && btn16gra.gameObject.activeSelf)
            {
                // Main diagonal 1-6-11-16 held by replies.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn1str.gameObject.activeSelf && btn5str.gameObject.activeSelf && btn9str.gameObject.activeSelf && btn13str.gameObject.activeSelf)
            {
                // First column, cells 1, 5, 9 and 13, stepping by four. Example: clicks on 1, 2, 5
                // and 9 answered on 3, 4, 6 and 10, then a click on 13, reach this branch first
                // because no row or the main diagonal is complete.
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();
            }
            else if (btn1gra.gameObject.activeSelf && btn5gra.gameObject.activeSelf && btn9gra.gameObject.activeSelf && btn13gra.gameObject.activeSelf)
            {

                // First column 1-5-9-13 held by replies.
                Debug.Log("winpanal2");
                winpanal2.SetActive(true);
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;

            }
            else if (btn2str.gameObject.activeSelf && btn6str.gameObject.activeSelf && btn10str.gameObject.activeSelf && btn14str.gameObject.activeSelf)
            {
                // Second column, cells 2, 6, 10 and 14, held by clicks.
                Debug.Log("winpanal1");
                winpanal1.SetActive(true);
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn2gra.gameObject.activeSelf && btn6gra.gameObject.activeSelf && btn10gra.gameObject.activeSelf && btn14gra.gameObject.activeSelf)
            {
                // Second column held by replies. The interstitial request and the time freeze both
                // happen in this frame, just in the other order.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                AdsManager.Instance.ShowInterstitial();

                Time.timeScale = 0;
            }
            else if (btn3str.gameObject.activeSelf && btn7str.gameObject.activeSelf && btn11str.gameObject.activeSelf && btn15str.gameObject.activeSelf)
            {
                // Third column, cells 3, 7, 11 and 15, held by clicks.
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();
            }

            else if (btn3gra.gameObject.activeSelf && btn7gra.gameObject.activeSelf && btn11gra.gameObject.activeSelf && btn15gra.gameObject.activeSelf)
            {
                // Third column held by replies.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn4str.gameObject.activeSelf && btn8str.gameObject.activeSelf && btn12str.gameObject.activeSelf && btn16str.gameObject.activeSelf)
            {
                // Last column, cells 4, 8, 12 and 16, held by clicks.
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();
            }

            else if (btn4gra.gameObject.activeSelf && btn8gra.gameObject.activeSelf && btn12gra.gameObject.activeSelf && btn16gra.gameObject.activeSelf)
            {
                // Last column held by replies.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn4str.gameObject.activeSelf && btn7str.gameObject.activeSelf && btn10str.gameObject.activeSelf && btn13str.gameObject.activeSelf)
            {
                // Second diagonal, from top right to bottom left. Cells 4, 7, 10 and 13 step by
                // three (4+3=7, 7+3=10, 10+3=13).
                winpanal1.SetActive(true);
                Debug.Log("winpanal1");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            else if (btn4gra.gameObject.activeSelf && btn7gra.gameObject.activeSelf && btn10gra.gameObject.activeSelf && btn13gra.gameObject.activeSelf)
            {
                // Second diagonal held by replies. This is the last branch, so if it also fails,
                // no win panel opens this frame.
                winpanal2.SetActive(true);
                Debug.Log("winpanal2");
                isWin = true;
                Debug.Log("is active");
                Time.timeScale = 0;
                AdsManager.Instance.ShowInterstitial();

            }
            if (winpanal1.active && winpanal2.active)
            {
                pausebtn.SetActive(false);
                AdsManager.Instance.ShowInterstitial();
            }
            // This is still inside the !isWin block, and isWin was read only once at the top, so
            // it runs in the same frame a branch above opened winpanal1. It hides the pause button
            // and asks for another interstitial. On later frames the latch keeps it from running.
            if (winpanal1.gameObject.active)
            {
                pausebtn.SetActive(false);
                AdsManager.Instance.ShowInterstitial();
            }



            // This is the draw test: every cell holds one of its two marks and no win panel is
            // showing. A win branch above activates its panel earlier in the same frame, so a last
            // click that both fills the board and completes a line shows only the win panel.
            if (!winpanal1.gameObject.activeSelf && !winpanal2.gameObject.activeSelf && (btn1str.gameObject.activeSelf || btn1gra.gameObject.activeSelf) && (btn2str.gameObject.activeSelf || btn2gra.gameObject.activeSelf) && (btn3str.gameObject.activeSelf || btn3gra.gameObject.activeSelf) && (btn4str.gameObject.activeSelf || btn4gra.gameObject.activeSelf) && (btn5str.gameObject.activeSelf || btn5gra.gameObject.activeSelf) && (btn6str.gameObject.activeSelf || btn6gra.gameObject.activeSelf) && (btn7str.gameObject.activeSelf || btn7gra.gameObject.activeSelf) && (btn8str.gameObject.activeSelf || btn8gra.gameObject.activeSelf) && (btn9str.gameObject.activeSelf || btn9gra.gameObject.activeSelf) && (btn10str.gameObject.activeSelf || btn10gra.gameObject.activeSelf) && (btn11str.gameObject.activeSelf || btn11gra.gameObject.activeSelf) && (btn12str.gameObject.activeSelf || btn12gra.gameObject.activeSelf) && (btn13str.gameObject.activeSelf || btn13gra.gameObject.activeSelf) && (btn14str.gameObject.activeSelf || btn14gra.gameObject.activeSelf) && (btn15str.gameObject.activeSelf || btn15gra.gameObject.activeSelf) && (btn16str.gameObject.activeSelf || btn16gra.gameObject.activeSelf))
            {
                // A draw leaves the time scale unchanged, so a reply coroutine still waiting will
                // finish. With every cell taken it finds no free cell and places nothing.
                drawnpanel.SetActive(true);
                // This reuses the win latch so that checking stops after a draw as well.
                isWin = true;
                AdsManager.Instance.ShowInterstitial();
            }

        }



    }
    /// <summary>
    /// Handles a click on cell 1, the top-left corner, by marking it for the clicking side and
    /// scheduling the reply. Each btnNclick below follows the same steps for its own cell and its
    /// own checkN coroutine.
    /// </summary>
    public void btn1click()
    {
        // The cell must hold neither mark. Cells taken by a reply keep an interactable Button, so
        // this test is what stops a click from marking over one.
        if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf)
        {
            // The mark is placed first, so the reply coroutine, which resumes no sooner than 0.1 s
            // later, already sees cell 1 as taken.
            btn1str.SetActive(true);
            
            // Arms the one-reply flag. check1 places its mark only if this is still true when it
            // resumes.
            chakplayer = true;
            // Started after the mark so that Update gets frames to test the click's lines before
            // the reply lands. A win in those frames sets the time scale to 0 and holds the
            // coroutine in its wait.
            StartCoroutine(check1());
            // Disables the button so cell 1 cannot be clicked again. This assumes btn1 carries a
            // Button component.
            btn1.GetComponent<Button>().interactable = false;
                
        }
    }

    /// <summary>
    /// Cell 2, top row second column. It follows the same steps as btn1click, marking btn2str and
    /// starting check2.
    /// </summary>
    public void btn2click()
    {
        // btn2gra.activeSelf reads the same flag as btn2gra.gameObject.activeSelf, because a
        // GameObject's gameObject property is the object itself. The later handlers mix the two
        // forms in the same way.
        if (!btn2str.gameObject.activeSelf && !btn2gra.activeSelf)
        {
            btn2str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check2());
            btn2.GetComponent<Button>().interactable = false;

        }
    }

    /// <summary>
    /// Cell 3, top row third column, answered by check3.
    /// </summary>
    public void btn3click()
    {
        if (!btn3str.gameObject.activeSelf && !btn3gra.activeSelf)
        {
            btn3str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check3());
            btn3.GetComponent<Button>().interactable = false;
        }
    }


    /// <summary>
    /// Cell 4, the top-right corner, which lies on the 4-7-10-13 diagonal. It is answered by
    /// check4.
    /// </summary>
    public void btn4click()
    {
        if (!btn4str.gameObject.activeSelf && !btn4gra.activeSelf)
        {
            btn4str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check4());

            // As in every handler, the Button is disabled after the coroutine starts, so the taken
            // cell stops producing clicks.
            btn4.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 5, second row first column, answered by check5.
    /// </summary>
    public void btn5click()
    {
        if (!btn5str.gameObject.activeSelf && !btn5gra.activeSelf)
        {
            btn5str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check5());
            btn5.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 6, second row second column, which lies on the 1-6-11-16 diagonal. It is answered by
    /// check6.
    /// </summary>
    public void btn6click()
    {
        if (!btn6str.gameObject.activeSelf && !btn6gra.activeSelf)
        {
            btn6str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check6());
            btn6.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 7, second row third column, which lies on the 4-7-10-13 diagonal. It is answered by
    /// check7.
    /// </summary>
    public void btn7click()
    {
        if (!btn7str.gameObject.activeSelf && !btn7gra.activeSelf)
        {
            btn7str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check7());
            btn7.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 8, second row last column, answered by check8.
    /// </summary>
    public void btn8click()
    {
        if (!btn8str.gameObject.activeSelf && !btn8gra.activeSelf)
        {
            btn8str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check8());
            btn8.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 9, third row first column, answered by check9.
    /// </summary>
    public void btn9click()
    {
        if (!btn9str.gameObject.activeSelf && !btn9gra.activeSelf)
        {
            btn9str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check9());
            btn9.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 10, third row second column, which lies on the 4-7-10-13 diagonal. It is answered by
    /// check10.
    /// </summary>
    public void btn10click()
    {
        if (!btn10str.gameObject.activeSelf && !btn10gra.activeSelf)
        {
            btn10str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check10());
            btn10.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 11, third row third column, which lies on the 1-6-11-16 diagonal. It is answered by
    /// check11.
    /// </summary>
    public void btn11click()
    {
        if (!btn11str.gameObject.activeSelf && !btn11gra.activeSelf)
        {
            btn11str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check11());
            btn11.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 12, third row last column, answered by check12.
    /// </summary>
    public void btn12click()
    {
        if (!btn12str.gameObject.activeSelf && !btn12gra.activeSelf)
        {
            btn12str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check12());
            btn12.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 13, the bottom-left corner, which lies on the 4-7-10-13 diagonal. It is answered by
    /// check13.
    /// </summary>
    public void btn13click()
    {
        if (!btn13str.gameObject.activeSelf && !btn13gra.activeSelf)
        {
            btn13str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check13());
            btn13.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 14, bottom row second column, answered by check14.
    /// </summary>
    public void btn14click()
    {
        if (!btn14str.gameObject.activeSelf && !btn14gra.activeSelf)
        {
            btn14str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check14());
            btn14.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Cell 15, bottom row third column, answered by check15.
    /// </summary>
    public void btn15click()
    {
        if (!btn15str.gameObject.activeSelf && !btn15gra.activeSelf)
        {
            btn15str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check15());
            btn15.GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Cell 16, the bottom-right corner, which lies on the 1-6-11-16 diagonal. It is answered by
    /// check16.
    /// </summary>
    public void btn16click()
    {
        if (!btn16str.gameObject.activeSelf && !btn16gra.activeSelf)
        {
            btn16str.SetActive(true);
            chakplayer = true;
            StartCoroutine(check16());
            btn16.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 1. It tries the cells in the order 3, 14, 15, 16, 6, 7, 2, 8, 4,
    /// 5, 9, 10, 11, 12, 13, activates the btnNgra mark of the first one holding neither mark, and
    /// then clears chakplayer. The order names every cell except 1, so a reply lands whenever the
    /// flag is still set and any other cell is free. Example: on a fresh board, a first click on
    /// cell 1 is answered on cell 3.
    /// </summary>
    IEnumerator check1()
    {
        // Yielding first gives Update at least one frame to test the click's own mark for a win.
        // WaitForSeconds runs on scaled time, so once a win sets Time.timeScale to 0 this wait
        // does not finish and no reply is placed.
        yield return new WaitForSeconds(0.1f);
        // Each branch re-tests chakplayer. If a reply to an earlier click has already cleared it,
        // every branch is false and this coroutine ends without a mark.
        if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            // Clearing the flag straight after the mark, together with the else-if chain, limits
            // this coroutine to a single reply.
            chakplayer = false;
        }

        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {

            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            // This is the last candidate. If cell 13 is also taken, all fifteen other cells are
            // full, so no branch matches and chakplayer stays true until the next click sets it
            // again.
            btn13gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 2, trying 4, 5, 6, 1, 3, 9, 10, 11, 7, 8, 12, 13, 16, 14, 15 in
    /// that order. As in check1, the list covers every cell but its own, and the first free one
    /// gets the btnNgra mark. Example: after a click on 1 was answered on 3, a click on 2 finds 4
    /// free and is answered there, leaving the top row with two marks of each kind.
    /// </summary>
    IEnumerator check2()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 3 using the order 10, 11, 12, 13, 14, 1, 2, 4, 5, 6, 7, 8, 9, 15,
    /// 16, which starts in the third row. Example: on a fresh board a click on 3 is answered on 10.
    /// If 10 and 11 were already taken, 12 would get the mark instead.
    /// </summary>
    IEnumerator check3()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 4 using the order 6, 7, 8, 1, 2, 3, 5, 11, 15, 16, 12, 13, 14, 9,
    /// 10. Example: a first click on 4 is answered on 6, and with 6 and 7 taken the answer moves to
    /// 8. Cells 9 and 10 are chosen only when every other cell is full.
    /// </summary>
    IEnumerator check4()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 5 using the order 4, 6, 7, 8, 1, 2, 3, 9, 10, 11, 15, 16, 12, 13,
    /// 14. Example: after clicks on 1 and 2 were answered on 3 and 4, a click on 5 skips the taken
    /// 4 and is answered on 6.
    /// </summary>
    IEnumerator check5()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 6 using the order 5, 7, 8, 9, 10, 1, 14, 15, 16, 2, 3, 4, 11, 12,
    /// 13. Example: a first click on 6 is answered on 5. If 5, 7, 8, 9, 10 and 1 were all taken,
    /// the answer would jump to 14 before trying 2, 3 or 4.
    /// </summary>
    IEnumerator check6()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }       
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 7 using the order 8, 9, 10, 11, 1, 2, 3, 4, 6, 5, 12, 13, 14, 15,
    /// 16, with 6 tried before 5. Example: a first click on 7 is answered on 8, and with 8 taken it
    /// would be answered on 9.
    /// </summary>
    IEnumerator check7()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 8 using the order 1, 2, 3, 4, 6, 5, 7, then 9 to 16 in ascending
    /// order. Example: a first click on 8 is answered on 1. If the whole top row were taken, the
    /// next choice would be 6, since 6 is tried before 5.
    /// </summary>
    IEnumerator check8()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 9 using the order 1, 2, 3, 10, 11, 12, 13, 14, 15, 16, 4, 6, 5,
    /// 7, 8, so cells 4 to 8 come last. Example: after clicks on 1, 2 and 5 were answered on 3, 4
    /// and 6, a click on 9 finds 1, 2 and 3 taken and is answered on 10.
    /// </summary>
    IEnumerator check9()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }


        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }


    }
    /// <summary>
    /// Replies to a click on cell 10 using the order 5, 7, 8, 9, 11, 12, 13, 1, 2, 3, 4, 6, 14, 15,
    /// 16. Example: a first click on 10 is answered on 5, and with 5 taken the answer is 7.
    /// </summary>
    IEnumerator check10()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 11 using the order 8, 10, 9, 12, 13, 1, 2, 3, 4, 6, 5, 7, 14, 15,
    /// 16, with 10 tried before 9. Example: a first click on 11 is answered on 8. With 8 taken the
    /// answer goes to 10, not 9.
    /// </summary>
    IEnumerator check11()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 12 using the order 1, 2, 3, 4, 6, 5, 10, 9, 11, 13, 14, 15, 16,
    /// 7, 8, so 7 and 8 are tried last. Example: a first click on 12 is answered on 1. If 1 to 4
    /// were all taken, the answer would be 6.
    /// </summary>
    IEnumerator check12()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }


    }
    /// <summary>
    /// Replies to a click on cell 13 using the order 5, 7, 8, 10, 9, 11, 1, 2, 3, 4, 6, 12, 14, 15,
    /// 16. Example: a first click on 13 is answered on 5. If the click completes a line instead, as
    /// column 1-5-9-13 does after clicks on 1, 2, 5 and 9, Update freezes time before this wait
    /// ends and no reply is placed.
    /// </summary>
    IEnumerator check13()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 14 using the order 8, 10, 9, 11, 12, 13, 1, 2, 3, 4, 6, 5, 7, 15,
    /// 16. Example: a first click on 14 is answered on 8. With 8 and 10 taken, the answer goes to
    /// 9.
    /// </summary>
    IEnumerator check14()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }

        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }

    }
    /// <summary>
    /// Replies to a click on cell 15 using the order 12, 13, 14, 16, 1, 2, 3, 4, 6, 5, 7, 8, 10, 9,
    /// 11. Example: a first click on 15 is answered on 12. With 12, 13 and 14 taken, the answer
    /// goes to 16.
    /// </summary>
    IEnumerator check15()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn16str.gameObject.activeSelf && !btn16gra.gameObject.activeSelf && chakplayer)
        {
            btn16gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
    }
    /// <summary>
    /// Replies to a click on cell 16 using the order 7, 8, 10, 9, 11, 1, 2, 3, 4, 6, 5, 12, 13, 14,
    /// 15, so cell 12 and the rest of the bottom row come last. Example: with 7 and 8 already
    /// taken, a click on 16 is answered on 10, not 9.
    /// </summary>
    IEnumerator check16()
    {
        yield return new WaitForSeconds(0.1f);
        if (!btn7str.gameObject.activeSelf && !btn7gra.gameObject.activeSelf && chakplayer)
        {
            btn7gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn8str.gameObject.activeSelf && !btn8gra.gameObject.activeSelf && chakplayer)
        {
            btn8gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn10str.gameObject.activeSelf && !btn10gra.gameObject.activeSelf && chakplayer)
        {
            btn10gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn9str.gameObject.activeSelf && !btn9gra.gameObject.activeSelf && chakplayer)
        {
            btn9gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn11str.gameObject.activeSelf && !btn11gra.gameObject.activeSelf && chakplayer)
        {
            btn11gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn1str.gameObject.activeSelf && !btn1gra.gameObject.activeSelf && chakplayer)
        {
            btn1gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn2str.gameObject.activeSelf && !btn2gra.gameObject.activeSelf && chakplayer)
        {
            btn2gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn3str.gameObject.activeSelf && !btn3gra.gameObject.activeSelf && chakplayer)
        {
            btn3gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn4str.gameObject.activeSelf && !btn4gra.gameObject.activeSelf && chakplayer)
        {
            btn4gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn6str.gameObject.activeSelf && !btn6gra.gameObject.activeSelf && chakplayer)
        {
            btn6gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn5str.gameObject.activeSelf && !btn5gra.gameObject.activeSelf && chakplayer)
        {
            btn5gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn12str.gameObject.activeSelf && !btn12gra.gameObject.activeSelf && chakplayer)
        {
            btn12gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn13str.gameObject.activeSelf && !btn13gra.gameObject.activeSelf && chakplayer)
        {
            btn13gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn14str.gameObject.activeSelf && !btn14gra.gameObject.activeSelf && chakplayer)
        {
            btn14gra.SetActive(true);
            chakplayer = false;
        }
        else if (!btn15str.gameObject.activeSelf && !btn15gra.gameObject.activeSelf && chakplayer)
        {
            btn15gra.SetActive(true);
            chakplayer = false;
        }


    }
   
    public void RestartGame()
    {
        // Loads the scene named "4=4" through Application.LoadLevel. The fresh instance's Start
        // then resets the time scale, both flags and the panels, and every mark returns to its
        // scene state.
        Application.LoadLevel("4=4");
        Debug.Log("restart game");
        // Each of these public actions also asks the AdsManager singleton for an ad through
        // ShowUnityAdd.
        AdsManager.Instance.ShowUnityAdd();//unity ads
    }


    public void pause()
    {
        // Shows the pause panel that Resume later hides.
        PausePanel.SetActive(true);
        Debug.Log("pause");
        AdsManager.Instance.ShowUnityAdd(); //UnityAds
    }
    public void Resume()
    {
        // Sets the global time scale to 1 whatever value it held before, then hides the pause
        // panel.
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        Debug.Log("Game Resume");
        AdsManager.Instance.ShowUnityAdd(); //UnityAds
    }

    public void Home()
    {
        // Leaves for the scene named "Main", so this board's state goes with the unloaded scene.
        Application.LoadLevel("Main");
        Debug.Log("main");
        AdsManager.Instance.ShowUnityAdd(); //UnityAds
    }
}
