/*
 * Reveals a dialogue string as a typewriter effect over four labels. DealFun splits repstring into
 * 17-character pieces, sets each label's text and a target width, and turns on onoff. Update then
 * widens the active label by showTextSpeed every frame until it passes its target, growing earlier
 * lines to linelengthMax before the last line grows to its own measured width. When the last line
 * is done, ok_Click is shown; a caller sets repstring and calls DealFun again to restart.
 */
using UnityEngine;
using LuaFramework;

public class DealTalk : MonoBehaviour
{
    /// <summary>
    /// Width a non-final line must exceed before the next line starts growing.
    /// </summary>
    const int linelengthMax = 354;
    public UILabel label1;
    public UILabel label2;
    public UILabel label3;
    public UILabel label4;
    public int showTextSpeed = 2;
        
    public GameObject ok_Click;
    public GameObject ok_Click_Btn;

    /// <summary>
    /// After DealFun, the number of lines in use (1 to 4); set to -1 once the last line has
    /// finished.
    /// </summary>
    private int cor_num;
    /// <summary>
    /// 1-based index of the earlier line being widened; once it reaches cor_num, the last line
    /// grows.
    /// </summary>
    private int yishowNum;
    private bool onoff = false;
    private int line1length = linelengthMax;
    private int line2length = linelengthMax;
    private int line3length = linelengthMax;
    private int line4length = linelengthMax;
    public string repstring = "你可知道A";
    
    void Awake()
    {
        // Replaces the inspector value with the speed held by the GameManager object's GameMgrSc;
        // this throws if that object or component is absent.
        showTextSpeed = GameObject.Find("GameManager").GetComponent<GameMgrSc>().speedText;
    }
    void Start()
    {
        DealFun();
    }

    void Update()
    {
        if (onoff)
        {
            if (cor_num == 1)
            {
                // With one line, the label grows until it passes its measured width. For example,
                // 10 characters at fontSize 20 gives a target of 210, passed after 105 frames at
                // speed 2 (2 + 2·105 = 212).
                if (label1.width > line1length)
                {
                    cor_num = -1;//字结束
                }
                else
                {
                    label1.width += showTextSpeed;
                }
            }
            else if (cor_num == 2)
            {
                // Until yishowNum reaches cor_num, label1 grows past linelengthMax; then label2
                // grows to its own target.
                if (yishowNum < cor_num)
                {
                    if (label1.width > linelengthMax)
                    {
                        yishowNum++;
                    }
                    else
                    {
                        label1.width += showTextSpeed;
                    }
                }
                else
                {
                    if (label2.width > line2length)
                    {
                        cor_num = -1;//字结束
                    }
                    else
                    {
                        label2.width += showTextSpeed;
                    }
                }
            }
            else if (cor_num == 3)
            {
                if (yishowNum < cor_num)
                {
                    if (yishowNum == 1)
                    {
                        if (label1.width > linelengthMax)
                        {
                            yishowNum++;
                        }
                        else
                        {
                            label1.width += showTextSpeed;
                        }
                    }
                    else if (yishowNum == 2)
                    {
                        if (label2.width > linelengthMax)
                        {
                            yishowNum++;
                        }
                        else
                        {
                            label2.width += showTextSpeed;
                        }
                    }
                }
                else
                {
                    if (label3.width > line3length)
                    {
                        cor_num = -1;//字结束
                    }
                    else
                    {
                        label3.width += showTextSpeed;
                    }
                }
            }
            else if (cor_num == 4)
            {
                if (yishowNum < cor_num)
                {
                    if (yishowNum == 1)
                    {
                        if (label1.width > linelengthMax)
                        {
                            yishowNum++;
                        }
                        else
                        {
                            label1.width += showTextSpeed;
                        }
                    }
                    else if (yishowNum == 2)
                    {
                        if (label2.width > linelengthMax)
                        {
                            yishowNum++;
                        }
                        else
                        {
                            label2.width += showTextSpeed;
                        }
                    }
                    else if (yishowNum == 3)
                    {
                        if (label3.width > linelengthMax)
                        {
                            yishowNum++;
                        }
                        else
                        {
                            label3.width += showTextSpeed;
                        }
                    }
                }
                else
                {
                    if (label4.width > line4length)
                    {
                        cor_num = -1;//字结束
                    }
                    else
                    {
                        label4.width += showTextSpeed;
                    }
                }
            }
            else if (cor_num == -1)//字结束
            {//这是真正结束
                onoff = false;
                ok_Click.SetActive(true);
            }
        }
    }

    public void DealFun()
    {
        // Resets every label to width 2 with empty text, so DealFun can be called repeatedly for
        // new strings.
        ok_Click.SetActive(false);
        yishowNum = 1;
        cor_num = 1;
        label1.width = 2;
        label2.width = 2;
        label3.width = 2;
        label4.width = 2;
        line1length = 2;
        line2length = 2;
        line3length = 2;
        line4length = 2;
        label1.text = string.Empty;
        label2.text = string.Empty;
        label3.text = string.Empty;
        label4.text = string.Empty;

        string leftTire = null;
        string leftTire1 = null;
        string leftTire2 = null;
        string leftTire3 = null;

        // Integer division picks the branch. Up to 17 characters make one line, 18 to 33 make two,
        // 34 to 50 make three, and 51 or more make four, with the last piece taking every
        // remaining character. Exactly 34 or 51 characters leaves an empty final piece that still
        // counts as a line.
        cor_num = repstring.Length / 17;

        if (repstring.Length <= 17)
        {
            leftTire = repstring;
        }
        else
        {
            if (cor_num < 2)
            {
                leftTire = repstring.Substring(0, 17);
                leftTire1 = repstring.Remove(0, 17);
            }
            else
            {
                if (cor_num < 3)
                {
                    leftTire = repstring.Substring(0, 17);
                    leftTire1 = repstring.Substring(17, 17);
                    leftTire2 = repstring.Remove(0, 34);
                }
                else
                {
                    leftTire = repstring.Substring(0, 17);
                    leftTire1 = repstring.Substring(17, 17);
                    leftTire2 = repstring.Substring(34, 17);
                    leftTire3 = repstring.Remove(0, 51);  

                }
            }  
        }
        
        if (leftTire != null)
        {
            label1.text = leftTire;
            // Target width is the character count times (fontSize + 1); for example, 17 characters
            // at fontSize 20 gives 357.
            line1length = (label1.text.Length) * (label1.fontSize + 1);

            // Lengths under 17 give 0 from the division; this raises the count to one line.
            if (cor_num == 0)
            {
                cor_num = 1;
            }
        }

        if (leftTire1 != null)
        {
            label2.text = leftTire1;
            line2length = label2.text.Length * (label2.fontSize + 1);
            // Each later piece bumps the count only when it equals the previous line number. This
            // turns the division result into the number of pieces; for example, length 40 gives 2,
            // then 3 at the third piece.
            if (cor_num == 1)
            {
                cor_num = 2;
            }
        }

        if (leftTire2 != null)
        {
            label3.text = leftTire2;
            line3length = label3.text.Length * (label3.fontSize + 1);
            if (cor_num == 2)
            {
                cor_num = 3;
            }
        }

        if (leftTire3 != null)
        {
            label4.text = leftTire3;
            line4length = label4.text.Length * (label4.fontSize + 1);

            // Set unconditionally, so a division result of 3 or more always ends at four lines.
            cor_num = 4;
        }

        onoff = true;//开始显示啦
                
    }

    public void ClickSkip()
    {
    }

    public void NextDialog()
    {
        DealFun();
    }

    void OnDestroy(){}
}
