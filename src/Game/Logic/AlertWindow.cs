/*
 * Builds a hidden dialog object under the canvas container, with two Text children and a submit
 * Button. Show stores the action and makes the dialog visible, and a click hides it again before
 * running the stored action.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Logic
{
    /// <summary>
    /// 网络出错时的重试对话框: 黄字提示, 说明文字, 确定按钮; 点击确定关闭并执行OnSumbitClickEvent
    /// </summary>
    public class AlertWindow
    {
        public Action OnSumbitClickEvent;

        private GameObject panel;
        private Text yellowTxt;
        private Text tipsTxt;

        public AlertWindow()
        {
            panel = new GameObject("AlertWindow");
            GameObject container = GameContext.GetInstance().CanvasContainer;
            // Without a canvas container the panel stays at the scene root.
            if (container != null)
            {
                panel.transform.SetParent(container.transform, false);
            }
            yellowTxt = AddChild("YellowTxt").AddComponent<Text>();
            tipsTxt = AddChild("TipsTxt").AddComponent<Text>();
            AddChild("SubmitBtn").AddComponent<Button>().onClick.AddListener(OnSubmit);
            panel.SetActive(false);
        }

        private GameObject AddChild(string name)
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(panel.transform, false);
            return go;
        }

        public void SetYellowTxt(string text)
        {
            yellowTxt.text = text;
        }

        public void SetTipsTxt(string text)
        {
            tipsTxt.text = text;
        }

        public void Show(Action submit)
        {
            OnSumbitClickEvent = submit;
            panel.SetActive(true);
            Debug.Log("[AlertWindow]" + tipsTxt.text + " " + yellowTxt.text);
        }

        private void OnSubmit()
        {
            // The panel is hidden before the action runs, so an action that calls Show again
            // leaves the window visible.
            panel.SetActive(false);
            // A null submit action, or a cleared event, only hides the window.
            if (OnSumbitClickEvent != null)
            {
                OnSumbitClickEvent();
            }
        }
    }
}
