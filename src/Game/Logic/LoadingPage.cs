/*
 * Builds and drives a loading-screen panel under the canvas container. LoadPage requests the panel
 * prefab. OnPrefabLoaded instantiates it, caches the progress bar and two text fields, hides
 * elements by zero scale, then requests a background image. OnBgLoaded applies that image,
 * schedules InitCompleted for the next frame and, unless ctx.IsVerify, requests a tips file that
 * OnMsgDataLoaded turns into one random tip. Show, Progress, EnterGame and the Bg methods then
 * update the panel; most of them need the prefab setup to have finished, since they use panel, msg
 * or progressBar.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Logic
{
    [SLua.CustomLuaClass]
    public class LoadingPage
    {
        /// <summary>
        /// Scheduled for the next frame when the background loads or when either load fails, then
        /// cleared, so one assignment runs once.
        /// </summary>
        public Action InitCompleted;
        /// <summary>
        /// Turned into a load path in the constructor, before LoadPage uses it.
        /// </summary>
        private string prefabPath = "prefabs$loadingpage$loadingpage.prefab.single";

        /// <summary>
        /// Only resolves the three file names through ctx.FileNameToPath; loading starts when
        /// LoadPage is called.
        /// </summary>
        public LoadingPage()
        {
            ctx = GameContext.GetInstance();

            // The Format call in OnPrefabLoaded runs on the converted bgPath, not on the raw file name.
            prefabPath = ctx.FileNameToPath(prefabPath);
            bgPath = ctx.FileNameToPath(bgPath);
            msgPath = ctx.FileNameToPath(msgPath);
        }

        #region refence

        private GameContext ctx;
        private GameObject panel;
        private GameObject bgObj;
        private Slider progressBar;
        private Text msg;
        private Text msg2;
        /// <summary>
        /// Keeps a {0} placeholder that OnPrefabLoaded fills through string.Format.
        /// </summary>
        private string bgPath = "textures$loadingpagebg$loadingpagebg_{0}.jpg.single";
        private string msgPath = "txt$loading_tips_config.txt.single";
        /// <summary>
        /// Chooses which tip OnMsgDataLoaded shows.
        /// </summary>
        private System.Random random = new System.Random();

        #endregion

        public GameObject Panel
        {
            get { return panel; }
        }

        private Action OnHotfixEndEvent;

        #region LoadPage

        /// <summary>
        /// Starts the chain: success goes to OnPrefabLoaded, failure to LoadFail.
        /// </summary>
        public void LoadPage()
        {
            var task = LoadTask.CreateTaskCalRoot(prefabPath,
                OnPrefabLoaded, LoadFail);
            ctx.LoaderManager.LoadFile(task);
        }

        private void OnPrefabLoaded(LoadTask task)
        {
            try
            {
                var www = task.www;
                // The first asset in the bundle is taken as the panel prefab; an empty bundle
                // throws here and lands in the catch.
                UnityEngine.Object[] proefabs = www.assetBundle.LoadAllAssets();
                panel = Utils.Instantiate("StartPage", proefabs[0] as GameObject, ctx.CanvasContainer, false);
                progressBar = panel.transform.Find("ProgressBar").GetComponent<Slider>();
                msg = panel.transform.Find("MSG").GetComponent<Text>();
                msg2 = panel.transform.Find("MSG2").GetComponent<Text>();

                // Zero scale hides these elements while they stay active; Show later sets the
                // scale back to one unless ctx.IsVerify.
                progressBar.transform.localScale = Vector3.zero;
                msg.transform.localScale = Vector3.zero;
                panel.transform.Find("StartPageArea").localScale = Vector3.zero;

                // Replaces three sprites with textures from Resources; a texture that is not found
                // leaves the prefab's sprite as it was.
                if (ctx.IsVerify)
                {
                    var image = panel.transform.Find("StartPageArea").GetComponent<Image>();
                    var texture = Resources.Load<Texture2D>("UI_StartPage/Scene_Start_Bg");
                    if (texture != null)
                    {
                        image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height),
                            new Vector2(0.5f, 0.5f), 1f);
                    }

                    image = panel.transform.Find("ProgressBar/Fill Area/Fill").GetComponent<Image>();
                    texture = Resources.Load<Texture2D>("UI_StartPage/Scene_Start_Bar");
                    if (texture != null)
                    {
                        image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height),
                            new Vector2(0.5f, 0.5f), 1f);
                    }
                    image = panel.transform.Find("ProgressBar/Fill Area/Fill/Image").GetComponent<Image>();
                    texture = Resources.Load<Texture2D>("UI_StartPage/Start_Light");
                    if (texture != null)
                    {
                        image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height),
                            new Vector2(0.5f, 0.5f), 1f);
                    }

                }
                // The panel stays inactive here; SetBar then calls Show with an empty string,
                // which activates the panel but turns off the bar, the area and both messages.
                progressBar.value = 0f;
                panel.SetActive(false);
                // Unload(false) frees the bundle but keeps the objects already instantiated from
                // it.
                www.assetBundle.Unload(false);
                www.Dispose();
                www = null;
                SetBar();

            }
            catch (Exception e)
            {
                // The error is logged and not rethrown, so the background load below still starts.
                Log.Error("出事了：loading页出错了:" + e.Message + " trackback:" + e.StackTrace);
            }

            // Runs even if the setup above threw. OnBgLoaded then needs panel and msg2 to have
            // been assigned; if the background fails, LoadFail still fires InitCompleted.
            var filebgPath = string.Format(bgPath, "fssj");
            var bgTask = LoadTask.CreateTaskCalRoot(filebgPath, OnBgLoaded, LoadFail);
            ctx.LoaderManager.LoadFile(bgTask);
        }

        private void OnBgLoaded(LoadTask task)
        {
            var www = task.www;
            UnityEngine.Object[] proefabs = www.assetBundle.LoadAllAssets();
            // The last asset in the bundle becomes the sprite; if it is not a Sprite, the as cast
            // yields null.
            panel.transform.Find("LoadingBg").GetComponent<Image>().sprite = proefabs[proefabs.Length - 1] as Sprite;
            www.assetBundle.Unload(false);
            www.Dispose();
            www = null;

            // Leaves the tip empty until OnMsgDataLoaded picks one.
            msg2.text = String.Empty;

            // Both callbacks are deferred to the next frame rather than run inside this load
            // callback.
            ctx.InvokeNextFrame(Utils.HideWellcomeDialog);
            if (InitCompleted != null)
            {
                ctx.InvokeNextFrame(InitCompleted);
                InitCompleted = null;
            }
            // Tips load only when not IsVerify, and this load passes no fail callback, so a failed
            // tips load does not reach LoadFail.
            if (!GameContext.GetInstance().IsVerify)
            {
                var msgtask = LoadTask.CreateTaskCalRoot(msgPath, OnMsgDataLoaded, null);
                ctx.LoaderManager.LoadFile(msgtask);
            }
            
        }

        /// <summary>
        /// 加载txt数据
        /// </summary>
        /// <param name="task"></param>
        private void OnMsgDataLoaded(LoadTask task)
        {
            // Default value so the catch has something to log if reading the asset fails before
            // txt is set.
            var txt = "[]";
            try
            {
                var list = new List<string>();

                UnityEngine.Object[] proefabs = task.www.assetBundle.LoadAllAssets();
                // The text is taken before Unload(true), which also frees the loaded assets.
                txt = (proefabs[0] as TextAsset).text;
                task.www.assetBundle.Unload(true);
                task.www.Dispose();


                // Expects a JSON array, and each element's ToString becomes a tip; for a
                // three-element array random.Next(3) picks index 0, 1 or 2. An empty array leaves
                // msg2 empty.
                var obj = JsonMapper.ToObject(txt);
                for (var i = 0; i < obj.Count; i++)
                {
                    var item = obj[i];
                    list.Add(item.ToString());
                }

                if (list.Count > 0)
                {
                    int index = random.Next(list.Count);
                    msg2.text = list[index];
                }
            }
            catch (Exception e)
            {
                Log.Error("LoadingPage加载msg出错:" + e.Message + " txt:" + txt);
            }
        }


        /// <summary>
        /// 设置bar
        /// </summary>
        private void SetBar()
        {
            // panel is null when the prefab setup threw before Instantiate, so Show is skipped.
            if (panel != null)
            {
                Show(String.Empty);
            }
        }

        #endregion

        #region Progress

        /// <summary>
        /// 设置文字
        /// </summary>
        /// <param name="text"></param>
        /// <param name="progress"></param>
        public void Progress(string text, float progress)
        {
            try
            {
                // Only msg is checked: OnPrefabLoaded assigns progressBar just before msg, so a
                // set msg means the bar was found too.
                if (msg != null)
                {
                    msg.text = text;
                    progressBar.value = progress;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                Log.Error("Progress出错了【" + text + "】" + progress);
            }
        }

        /// <summary>
        /// Under IsVerify the label has no number; otherwise {0:F} prints the value in fixed-point,
        /// so 55f shows as 55.00 in common cultures. The same number goes straight to
        /// progressBar.value, so the bar runs on the caller's scale, such as 55 to 68 from
        /// LuaPreloadProcessor.
        /// </summary>
        public void EnterGame(float progress)
        {
            string text = string.Empty;
            if (GameContext.GetInstance().IsVerify)
            {
                text = "正在进入游戏";
            }
            else
            {
                text = string.Format("正在进入游戏({0:F}%)", progress);
            }

            Progress(text, progress);
        }

        /// <summary>
        /// Moves only the bar; the text stays as last set.
        /// </summary>
        public void Progress(float progress)
        {
            if (progressBar != null)
            {
                progressBar.value = progress;
            }
        }

        #endregion

        public void Hide()
        {
            if (panel != null)
            {
                panel.SetActive(false);
            }
        }

        /// <summary>
        /// Turns off the four child objects; unlike Hide, this needs panel to exist.
        /// </summary>
        public void HideBg()
        {
            panel.transform.Find("ProgressBar").gameObject.SetActive(false);
            panel.transform.Find("MSG").gameObject.SetActive(false);
            panel.transform.Find("MSG2").gameObject.SetActive(false);
            panel.transform.Find("StartPageArea").gameObject.SetActive(false);
        }

        public void ShowBg()
        {
            panel.transform.Find("ProgressBar").gameObject.SetActive(true);
            panel.transform.Find("MSG").gameObject.SetActive(true);
            panel.transform.Find("MSG2").gameObject.SetActive(true);
            panel.transform.Find("StartPageArea").gameObject.SetActive(true);
        }


        /// <summary>
        /// A non-blank text shows the bar reset to 0, the area and both messages, and sets msg.
        /// Null or blank text hides those, leaving only the panel root visible. Under IsVerify
        /// those elements also stay at zero scale and both messages turn black.
        /// </summary>
        public void Show(string text = "")
        {
            if (ctx.IsVerify)
            {
                progressBar.transform.localScale = Vector3.zero;
                msg.transform.localScale = Vector3.zero;
                panel.transform.Find("StartPageArea").localScale = Vector3.zero;
                msg.color=Color.black;
                msg2.color = Color.black;
            }
            else
            {
                progressBar.transform.localScale = Vector3.one;
                msg.transform.localScale = Vector3.one;
                panel.transform.Find("StartPageArea").localScale = Vector3.one;
            }
            
            panel.SetActive(true);
            if (text != null && text.Trim().Length > 0)
            {
                panel.transform.Find("ProgressBar").gameObject.SetActive(true);
                panel.transform.Find("ProgressBar").GetComponent<Slider>().value = 0f;
                panel.transform.Find("StartPageArea").gameObject.SetActive(true);
                panel.transform.Find("MSG").gameObject.SetActive(true);
                panel.transform.Find("MSG2").gameObject.SetActive(true);
                msg.text = text;
            }
            else
            {
                panel.transform.Find("ProgressBar").gameObject.SetActive(false);
                panel.transform.Find("StartPageArea").gameObject.SetActive(false);
                panel.transform.Find("MSG").gameObject.SetActive(false);
                panel.transform.Find("MSG2").gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// allowDestroyingAssets is true here; afterwards Hide tolerates the null panel, but Show,
        /// HideBg and ShowBg need a panel.
        /// </summary>
        public void Release()
        {
            if (panel != null)
            {
                UnityEngine.Object.DestroyImmediate(panel, true);
                panel = null;
            }
        }


        /// <summary>
        /// Shared fail handler for the prefab and background loads; it ignores the message and only
        /// releases InitCompleted, so the waiting caller still proceeds.
        /// </summary>
        public void LoadFail(string msg)
        {
            if (InitCompleted != null)
            {
                ctx.InvokeNextFrame(InitCompleted);
                InitCompleted = null;
            }
        }
    }
}
