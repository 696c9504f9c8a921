/*
 * Shows loading text and toggles the action button; both UI references must be assigned before
 * either method is called.
 */
using UnityEngine.UI;

public class StartupWindow : Singleton<StartupWindow>
{
    public Text LoadingText;
    public Button ActionButton;

    public void ShowLoadingText(string text)
    {
        LoadingText.text = text;
    }

    public void SetEnableActionButton(bool enable)
    {
        ActionButton.interactable = enable;
    }
}
