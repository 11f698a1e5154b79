/*
 * Drives a scripted tutorial dialogue. Awake reads saved progress from the "guideID" PlayerPrefs
 * key, fills static text, name and flag tables for that stage, and starts the first run of lines
 * through the DealTalk on the same object. Each main-button click advances one line until the run
 * ends. GameEventDeal then acts on the stopping index: it opens a two-way choice, swaps indicator
 * objects under cstr/cur, or saves the next guideID and destroys the parent. Choice and btnX
 * handlers start the next run, and most btnX handlers also call Lua Game.XinShouJiaoCheng with a
 * step number.
 */
using UnityEngine;
using System.Collections.Generic;

public class DuiHua : MonoBehaviour
{


    public int valueDaode;
    public UIButton button;
    private DealTalk dealtalk;

    /// <summary>
    /// First index of the current run; the run ends at index showJuZiNum + showJuZiLength.
    /// </summary>
    public int showJuZiNum;
    /// <summary>
    /// Index of the line on screen; NextDialog increments it and GameEventDeal branches on its
    /// final value.
    /// </summary>
    public int showJuZiIndex;
    /// <summary>
    /// Number of lines after the first in the current run, so 0 shows a single line.
    /// </summary>
    public int showJuZiLength;

    //选择支
    public GameObject selectObj;//选择对象
    public UIButton buttonA;
    public UIButton buttonB;

    //NPC名字
    public UILabel nameLab;

    /// <summary>
    /// Handlers are wired by position: elements 0 to 4 call ClickMove1 to ClickMove5, element 6
    /// calls ClickMove6 and element 5 calls ClickMove7. The array therefore needs at least seven
    /// entries.
    /// </summary>
    public UIButton[] btnX;

    /// <summary>
    /// Tutorial stage; it selects what dealStr writes into the tables and which branches
    /// GameEventDeal and the select handlers take.
    /// </summary>
    public int story_progress_index = 1;//剧情进度

    void Start()
    {

    }

    void Awake()
    {
        // Stays 0 when no progress has been saved.
        story_progress_index = 0;
        if (PlayerPrefs.HasKey("guideID"))
        {
            story_progress_index = PlayerPrefs.GetInt("guideID");
        }
        dealtalk = gameObject.GetComponent<DealTalk>();
        dealStr();
        StarDialog(plotDialogStartIndex(), plotDialogLength());


        EventDelegate.Add(button.GetComponent<UIButton>().onClick, NextDialog);
        EventDelegate.Add(buttonA.GetComponent<UIButton>().onClick, selectA);
        EventDelegate.Add(buttonB.GetComponent<UIButton>().onClick, selectB);

        EventDelegate.Add(btnX[0].GetComponent<UIButton>().onClick, ClickMove1);
        EventDelegate.Add(btnX[1].GetComponent<UIButton>().onClick, ClickMove2);
        EventDelegate.Add(btnX[2].GetComponent<UIButton>().onClick, ClickMove3);
        EventDelegate.Add(btnX[3].GetComponent<UIButton>().onClick, ClickMove4);
        EventDelegate.Add(btnX[4].GetComponent<UIButton>().onClick, ClickMove5);
        EventDelegate.Add(btnX[6].GetComponent<UIButton>().onClick, ClickMove6);
        EventDelegate.Add(btnX[5].GetComponent<UIButton>().onClick, ClickMove7);

    }

    public void NextDialog()
    {
        //当前对话索引
        if (showJuZiIndex < (showJuZiNum + showJuZiLength))
        {   
            showJuZiIndex++;
            // A flag of 0 keeps the previous speaker name; any other value shows pName for the new
            // index.
            if (pInt[showJuZiIndex] == 0)
            {
            }
            else
            {
                nameLab.text = pName[showJuZiIndex];
            }

            // Setting repstring and calling DealFun restarts the reveal from an empty first line.
            dealtalk.repstring = pString[showJuZiIndex];
            dealtalk.DealFun();

        }
        else
        {//播放结束
            GameEventDeal();
        }
    }

    /// <summary>
    /// Called when a run ends. The stage and final index together select the next tutorial step,
    /// and indexes not listed here do nothing.
    /// </summary>
    public void GameEventDeal()
    {
        if (story_progress_index == 0)
        {
            if (showJuZiIndex == 1)
            {//主角的反应
                selectObj.SetActive(true);
            }
            else if (showJuZiIndex == 2)//引领
            {
                // Hides the continue button and its indicator and shows the next pointer; a later
                // btnX handler restores them and starts the following run.
                transform.FindChild("cstr/cur/btn").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind1").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind2").gameObject.SetActive(true);
            }
            else if (showJuZiIndex == 3)//引领结束
            {
                // Saving guideID 1 makes the next Awake load stage 1; destroying the parent
                // removes the whole dialogue along with this component.
                PlayerPrefs.SetInt("guideID", 1);
                Destroy(transform.parent.gameObject);
            }
            else if (showJuZiIndex == 4)
            {
                transform.FindChild("cstr/cur/btn").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind1").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind3").gameObject.SetActive(true);
            }
            else if (showJuZiIndex == 8)
            {
                transform.FindChild("cstr/cur/btn").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind1").gameObject.SetActive(false);
                // Clears the speaker and both column labels and hides back before pointing at
                // ind5; ClickMove5 re-enables back later.
                nameLab.text = string.Empty;
                transform.FindChild("cstr/col1").GetComponent<UILabel>().text = string.Empty;
                transform.FindChild("cstr/col2").GetComponent<UILabel>().text = string.Empty;
                transform.FindChild("back").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind5").gameObject.SetActive(true);
            }
            else if (showJuZiIndex == 11)
            {
                transform.FindChild("cstr/cur/btn").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind1").gameObject.SetActive(false);
                transform.FindChild("cstr/cur/ind4").gameObject.SetActive(true);
            }
            else if (showJuZiIndex == 19)
            {
                // Index 19 ends the run started by ClickMove7 (12 plus length 7), finishing stage
                // 0.
                PlayerPrefs.SetInt("guideID", 1);
                Destroy(transform.parent.gameObject);
            }
        }
        else if (story_progress_index == 1)
        {
            if (showJuZiIndex == 0)
            {//主角的反应
                selectObj.SetActive(true);
            }
            else if (showJuZiIndex == 9)
            {
                PlayerPrefs.SetInt("guideID", 2);
                Destroy(transform.parent.gameObject);
            }
            else if (showJuZiIndex == 10)
            {
                PlayerPrefs.SetInt("guideID", 2);
                Destroy(transform.parent.gameObject);
            }
        }
    }

    public void selectA()
    {
        // The choice panel is hidden even when stage and index match no branch; in that case no
        // new run starts.
        selectObj.SetActive(false);
        if (story_progress_index == 0)
        {
            if (showJuZiIndex == 1)
            {
                StarDialogByCall(2, 2, 0);
            }
        }
        else if (story_progress_index == 1)
        {
            if (showJuZiIndex == 0)
            {
                StarDialogByCall(1, 1, 8);
            }
        }

    }

    public void selectB()
    {
        selectObj.SetActive(false);
        if (story_progress_index == 0)
        {
            if (showJuZiIndex == 1)
            {
                StarDialogByCall(3, 3, 0);
            }
        }
        else if (story_progress_index == 1)
        {
            if (showJuZiIndex == 0)
            {
                StarDialogByCall(10, 10, 0);
            }
        }
    }

    /// <summary>
    /// Sets the cursor to 0 while displaying entry x, so NextDialog continues from index 1; in
    /// every call shown, x is 0.
    /// </summary>
    public void StarDialog(int x, int Leng)
    {

        showJuZiIndex = 0;
        showJuZiNum = x;
        showJuZiLength = Leng;

        dealtalk.repstring = pString[x];
        dealtalk.DealFun();

        if (pInt[x] == 0)
        {
        }
        else
        {
            nameLab.text = pName[showJuZiIndex];
        }
    }

    public void StarDialogByCall(int index, int num, int Leng)
    {

        showJuZiIndex = index;
        showJuZiNum = num;
        showJuZiLength = Leng;

        dealtalk.repstring = pString[index];
        dealtalk.DealFun();

        if (pInt[index] == 0)
        {
        }
        else
        {
            nameLab.text = pName[showJuZiIndex];
        }
    }

    void OnDestroy()
    {
        EventDelegate.Remove(button.GetComponent<UIButton>().onClick, NextDialog);
        EventDelegate.Remove(buttonA.GetComponent<UIButton>().onClick, selectA);
        EventDelegate.Remove(buttonB.GetComponent<UIButton>().onClick, selectB);

        EventDelegate.Remove(btnX[0].GetComponent<UIButton>().onClick, ClickMove1);
        EventDelegate.Remove(btnX[1].GetComponent<UIButton>().onClick, ClickMove2);
        EventDelegate.Remove(btnX[2].GetComponent<UIButton>().onClick, ClickMove3);
        EventDelegate.Remove(btnX[3].GetComponent<UIButton>().onClick, ClickMove4);
        EventDelegate.Remove(btnX[4].GetComponent<UIButton>().onClick, ClickMove5);
        EventDelegate.Remove(btnX[6].GetComponent<UIButton>().onClick, ClickMove6);
        EventDelegate.Remove(btnX[5].GetComponent<UIButton>().onClick, ClickMove7);

    }

    /// <summary>
    /// Static, so the tables are shared by every instance and overwritten by each dealStr call.
    /// Stage 0 fills slots 0 to 19 and stage 1 fills slots 0 to 10.
    /// </summary>
    static string[] pString = new string[30];
    static string[] pName = new string[30];
    /// <summary>
    /// Read only as zero versus non-zero, to decide whether the speaker name changes.
    /// </summary>
    static int[] pInt = new int[30];
    void dealStr()
    {
        switch (story_progress_index)
        {
            case 0://第一次
                pString[0] = "嘿，你这风尘仆仆的样子是在赶路吧。";
                pString[1] = "你是第一次来这里吧？看你人生地不熟的，需要我给你介绍一下这里吗？";
                pString[2] = "这里不是讲话之地，前面有家客栈，你跟我来。";
                pString[3] = "看不出原来是老江湖，是在下冒昧了，告辞。";
                pString[4] = "终于到了，你看这里就是武阳镇有名的客栈，跟我进来吧。";
                pString[5] = "如果你没钱了，可以给店小二运柴火，不过需要去密林砍柴。";
                pString[6] = "密林离武阳镇不远，可是你初来乍到，得先弄张密林的地图才能进去。";
                pString[7] = "听说李冬青这个酒鬼手里倒是有密林地图";
                pString[8] = "不过他一天天眼里除了酒就是酒，不好弄啊。";
                pString[9] = "看到密林地图了吧？只是你得打败他才能得到。";
                pString[10] = "我估计他现在酒瘾又犯了，或许你拿坛酒给他，他能和你切磋两下。";
                pString[11] = "不知道你武艺怎么样，能不能打过他，这样吧，你随我来。";
                pString[12] = "你看这些人都是武林中各大门派的传教者";
                pString[13] = "也就是各个门派来招收弟子的。";
                pString[14] = "如果你悟性根骨尚可，倒是可以去拜个师";
                pString[15] = "学得一身武艺也好行走江湖。";
                pString[16] = "平时你可以去武阳镇西的练武场练武。";
                pString[17] = "好了，我也只能帮你到这里了。";
                pString[18] = "正所谓路人领进门，修行靠氪金。";
                pString[19] = "接下来就靠你自己了，咱们就此别过。";
                pInt[0] = 997;
                pInt[1] = 997;
                pInt[2] = 997;
                pInt[3] = 997;
                pInt[4] = 997;
                pInt[5] = 997;
                pInt[6] = 997;
                pInt[7] = 997;
                pInt[8] = 997;
                pInt[9] = 997;
                pInt[10] = 997;
                pInt[11] = 997;
                pInt[12] = 997;
                pInt[13] = 997;
                pInt[14] = 997;
                pInt[15] = 997;
                pInt[16] = 997;
                pInt[17] = 997;
                pInt[18] = 997;
                pInt[19] = 997;


                pName[0] = "路人甲";
                pName[1] = "路人甲";
                pName[2] = "路人甲";
                pName[3] = "路人甲";
                pName[4] = "路人甲";
                pName[5] = "路人甲";
                pName[6] = "路人甲";
                pName[7] = "路人甲";
                pName[8] = "路人甲";
                pName[9] = "路人甲";
                pName[10] = "路人甲";
                pName[11] = "路人甲";
                pName[12] = "路人甲";
                pName[13] = "路人甲";
                pName[14] = "路人甲";
                pName[15] = "路人甲";
                pName[16] = "路人甲";
                pName[17] = "路人甲";
                pName[18] = "路人甲";
                pName[19] = "路人甲";

                break;

            case 1:
                pString[0] = "你是第一次来这片密林吧？需要我给你介绍一下吗？";
                pString[1] = "这林子里树木错综复杂，还时常有野猪出没";
                pString[2] = "所以路过这里一定要小心。";
                pString[3] = "如果在赶路过程中，碰到了野猪，千万别慌张。";
                pString[4] = "如果你会武功，小心沉着应对就是。";
                pString[5] = "但是如果打不过千万别逞强。";
                pString[6] = "找准机会逃跑，留得青山在不怕没柴烧。";
                pString[7] = "在闯荡界面时，如果地名是红色的。";
                pString[8] = "都是有危险的，一定要量力而行。";
                pString[9] = "好了，青山不改，绿水长流，我们后会有期！";
                pString[10] = "看不出原来是老江湖，是在下冒昧了，后会有期！";

                pInt[0] = 997;
                pInt[1] = 997;
                pInt[2] = 997;
                pInt[3] = 997;
                pInt[4] = 997;
                pInt[5] = 997;
                pInt[6] = 997;
                pInt[7] = 997;
                pInt[8] = 997;
                pInt[9] = 997;
                pInt[10] = 997;
                pName[0] = "路人乙";
                pName[1] = "路人乙";
                pName[2] = "路人乙";
                pName[3] = "路人乙";
                pName[4] = "路人乙";
                pName[5] = "路人乙";
                pName[6] = "路人乙";
                pName[7] = "路人乙";
                pName[8] = "路人乙";
                pName[9] = "路人乙";
                pName[10] = "路人乙";
                break;
            // These stages fill only slot 0 and start a one-line run here; Awake then starts the
            // same run again.
            case 3:
                int xx = Random.Range(1, 3);
                pString[0] = "如今国泰民安，也不知道为什么那些绿林人还是不肯安居乐业。";
                pInt[0] = 3;
                pName[0] = "老百姓";
                StarDialog(0, 0);
                break;
            default:
                pString[0] = "告辞了！";
                pInt[0] = 0;
                pName[0] = "路人甲";
                StarDialog(0, 0);
                break;

        }
    }

    int plotDialogLength()
    {
        switch (story_progress_index)
        {
            case 0:
                return 1;
            case 1://第二次
                return 0;
            default:  
                return 0;


        }
    }

    int plotDialogStartIndex()
    {
        switch (story_progress_index)
        {
            default:
                return 0;
            case 1://第二次
                return 0;
        }
    }

    void ClickMove1()
    {
        if (temp_map_x < 5)
        {
            temp_map_x++;
            LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", temp_map_x);

            if (temp_map_x == 5)
            {
                transform.FindChild("cstr/cur/btn").gameObject.SetActive(true);
                transform.FindChild("cstr/cur/ind1").gameObject.SetActive(true);
                transform.FindChild("cstr/cur/ind2").gameObject.SetActive(false);
                StarDialogByCall(4, 4, 0);
            }
        }
        else
        {
            LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", temp_map_x);
            transform.FindChild("cstr/cur/btn").gameObject.SetActive(true);
            transform.FindChild("cstr/cur/ind1").gameObject.SetActive(true);
            transform.FindChild("cstr/cur/ind2").gameObject.SetActive(false);
            StarDialogByCall(4, 4, 0);
        }
    }

    void ClickMove2()
    {

       LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 6);

       transform.FindChild("cstr/cur/ind3").gameObject.SetActive(false);
       transform.FindChild("cstr/cur/btn").gameObject.SetActive(true);
       transform.FindChild("cstr/cur/ind1").gameObject.SetActive(true);
       StarDialogByCall(5,5 , 3);
    }

    void ClickMove3()
    {
        // Only swaps the pointer from ind5 to ind6 and reports step 7; no dialogue starts.
        LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 7);
        transform.FindChild("cstr/cur/ind5").gameObject.SetActive(false);
        transform.FindChild("cstr/cur/ind6").gameObject.SetActive(true);
    }

    void ClickMove4()
    {
       
        // Swaps ind6 for ind7 without calling Lua.
        transform.FindChild("cstr/cur/ind6").gameObject.SetActive(false);
        transform.FindChild("cstr/cur/ind7").gameObject.SetActive(true);
    }

    void ClickMove5()
    {
        LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 8);

        transform.FindChild("cstr/cur/ind7").gameObject.SetActive(false);
        transform.FindChild("cstr/cur/btn").gameObject.SetActive(true);
        transform.FindChild("cstr/cur/ind1").gameObject.SetActive(true);
        transform.FindChild("back").gameObject.SetActive(true);
        StarDialogByCall(9,9 , 2);
    }

    void ClickMove6()
    {
        // Wired to btnX[6]; reports step 9 and moves the pointer from ind4 to ind8.
        LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 9);

        transform.FindChild("cstr/cur/ind4").gameObject.SetActive(false);
        transform.FindChild("cstr/cur/ind8").gameObject.SetActive(true);
    }

    void ClickMove7()
    {
        LuaFramework.Util.CallMethod("Game", "XinShouJiaoCheng", 10);

        transform.FindChild("cstr/cur/btn").gameObject.SetActive(true);
        transform.FindChild("cstr/cur/ind1").gameObject.SetActive(true);
        transform.FindChild("cstr/cur/ind8").gameObject.SetActive(false);
        StarDialogByCall(12, 12, 7);

    }

    /// <summary>
    /// Click counter for ClickMove1, held at 5 by its check.
    /// </summary>
    private int temp_map_x = 0;
}
