/*
 * Validates an account and a password typed twice into three labels. On the first failed check it
 * shows a message through Lua Game.ShowYesPanel. When every check passes it sends the account and
 * password to Lua Game.AccountBangDing and destroys this panel. Awake hooks the confirm and close
 * buttons, and OnDestroy removes the same delegates.
 */
using UnityEngine;

public class BangDingAccount : MonoBehaviour
{
    public UILabel labAccount;

    public UILabel labPassword;

    public UILabel labPassword1;

    public UIButton closeBtn;

    public UIButton okBtn;

    private void Awake()
    {
        EventDelegate.Add(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
        EventDelegate.Add(closeBtn.GetComponent<UIButton>().onClick, ClickClose);
    }

    void ClickQueRen()
    {
        // Checks run in a fixed order and stop at the first failure, so two empty fields report
        // the account-equals-password message before any emptiness check.
        if (labAccount.text.Equals(labPassword.text))
        {
            LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "请勿将账号与密码设置相同", "确定");
            return;
        }

        if (!labPassword.text.Equals(labPassword1.text))
        {
            LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "两次密码输入不同", "确定");
            return;
        }

        // Placeholder text counts as empty. Length is measured on the untrimmed text and must be 6
        // to 16 characters inclusive, so 5 characters fails and 16 passes; only the count is
        // checked.
        if (!labAccount.text.Trim().Equals(string.Empty) && !labAccount.text.Equals("输入账号"))
        {
            if (labAccount.text.Length < 6)
            {
                LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "账号长度必须为6~16位字母或数字组成", "确定");
                return;
            }
            else if (labAccount.text.Length > 16)
            {
                LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "账号长度必须为6~16位字母或数字组成", "确定");
                return;
            }
        }
        else
        {
            LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "账号不能为空", "确定");
            return;
        }

        if (!labPassword.text.Trim().Equals(string.Empty) && !labPassword.text.Equals("输入密码"))
        {
            if (labPassword.text.Length < 6)
            {
                LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "密码长度必须为6~16位字母或数字组成", "确定");
                return;
            }
            else if (labPassword.text.Length > 16)
            {
                LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "密码长度必须为6~16位字母或数字组成", "确定");
                return;
            }
        }
        else
        {
            LuaFramework.Util.CallMethod("Game", "ShowYesPanel", "密码不能为空", "确定");
            return;
        }
        // Reached only after every check passes; the panel is destroyed right after the Lua call.
        LuaFramework.Util.CallMethod("Game", "AccountBangDing", labAccount.text, labPassword.text);
        Destroy(gameObject);
    }

    void ClickClose()
    {
        Destroy(gameObject);
    }

    void OnDestroy()
    {
        EventDelegate.Remove(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
        EventDelegate.Remove(closeBtn.GetComponent<UIButton>().onClick, ClickClose);
    }
}
