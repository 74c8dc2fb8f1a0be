/*
 * Collects the static reg methods of generated Lua wrapper classes into one array of
 * Action<IntPtr> delegates for SLua's binder to run against a Lua state. The class holds no state.
 * GetBindList builds and returns a new array on each call, and the caller decides when and in what
 * order to invoke the entries.
 */
namespace SLua {
    using System;
    /// <summary>
    /// The attribute marks this class for SLua's binder, which finds binder classes by this
    /// attribute instead of by a direct reference. The argument is passed through unchanged, and
    /// its meaning belongs to the attribute, not to this class.
    /// </summary>
    [LuaBinderAttribute(3)]
    public class BindCustom {
        /// <summary>
        /// Empty parameterless constructor: the class has no fields, so an instance carries nothing
        /// and all the work is in the static method.
        /// </summary>
        public BindCustom() {
        }
        /// <summary>
        /// Allocates a new array on every call, so two calls never share one array and a caller
        /// that changes its result changes only its own copy. Each element has the shape
        /// void(IntPtr), and the pointer it receives is the native Lua state passed to every
        /// registration.
        /// </summary>
        public static System.Action<System.IntPtr>[] GetBindList() {
            // Each entry is a method group converted to Action<IntPtr>, so every listed reg must
            // be a static method taking one IntPtr and returning void, or this file does not
            // compile. A wrapper registers only if its reg is listed here. A caller walking the
            // array front to back runs the entries in this order, and LuaCallCycleBase and
            // LuaBehaviourBase sit ahead of LuaCallCycleAwake and LuaBehaviourDownUpBase. The last
            // two entries cover only List<UICharInfo> and List<string>, and no other List<T> type
            // is listed.
            System.Action<System.IntPtr>[] a = new System.Action<System.IntPtr>[]{ 
                    global::	Zenvivio_Lua_LightMapRecord.reg,
	                global::	Zenvivio_Lua_DShadowCaster.reg,
	                global::	Zenvivio_Lua_FS_ShadowSimple.reg,
	                global::	Zenvivio_Lua_Slate_CutsceneSequencePlayer.reg,
	                global::	Zenvivio_Lua_Slate_PlayCutsceneOnClick.reg,
	                global::	Zenvivio_Lua_Slate_PlayCutsceneOnStart.reg,
	                global::	Zenvivio_Lua_Slate_PlayCutsceneOnTrigger.reg,
	                global::	Zenvivio_Lua_Slate_Cutscene.reg,
	                global::	Zenvivio_Lua_Game_Asset_AssetManager.reg,
	                global::	Zenvivio_Lua_Game_Asset_IAutoReleaser.reg,
	                global::	Zenvivio_Lua_Game_Asset_AssetAutoReleaser.reg,
	                global::	Zenvivio_Lua_Game_Asset_IconAutoReleaser.reg,
	                global::	Zenvivio_Lua_Game_Asset_SimpleAutoReleaser.reg,
	                global::	Zenvivio_Lua_CustomButton.reg,
	                global::	Zenvivio_Lua_ButtonBeginDragEvent.reg,
	                global::	Zenvivio_Lua_ButtonDragEvent.reg,
	                global::	Zenvivio_Lua_ButtonEndDragEvent.reg,
	                global::	Zenvivio_Lua_ButtonEnterEvent.reg,
	                global::	Zenvivio_Lua_ButtonExsitDragEvent.reg,
	                global::	Zenvivio_Lua_CustomEnterExsitButton.reg,
	                global::	Zenvivio_Lua_CutSceneAnimationController.reg,
	                global::	Zenvivio_Lua_CutSceneAnimationController_AnimationPlayEvent.reg,
	                global::	Zenvivio_Lua_Delay.reg,
	                global::	Zenvivio_Lua_DynamicFogEffect.reg,
	                global::	Zenvivio_Lua_EraserImage.reg,
	                global::	Zenvivio_Lua_FSGraphicRaycaster.reg,
	                global::	Zenvivio_Lua_Grass.reg,
	                global::	Zenvivio_Lua_GrassInstanced.reg,
	                global::	Zenvivio_Lua_GrassManager.reg,
	                global::	Zenvivio_Lua_JoyStickDragEvent.reg,
	                global::	Zenvivio_Lua_JoyStickDownEvent.reg,
	                global::	Zenvivio_Lua_LuaCallCycleBase.reg,
	                global::	Zenvivio_Lua_LuaCallCycleAwake.reg,
	                global::	Zenvivio_Lua_LuaCallCycleNotUpdate.reg,
	                global::	Zenvivio_Lua_LuaCallCycleStart.reg,
	                global::	Zenvivio_Lua_Mouse3DClicker.reg,
	                global::	Zenvivio_Lua_MoviePlayer.reg,
	                global::	Zenvivio_Lua_NpcCtrl.reg,
	                global::	Zenvivio_Lua_OutMask.reg,
	                global::	Zenvivio_Lua_SortingOrderCtrl.reg,
	                global::	Zenvivio_Lua_TCP2_CameraDepth.reg,
	                global::	Zenvivio_Lua_TextGradient.reg,
	                global::	Zenvivio_Lua_TextPopulate.reg,
	                global::	Zenvivio_Lua_TransitionButton.reg,
	                global::	Zenvivio_Lua_Transmit.reg,
	                global::	Zenvivio_Lua_Game_Logic_DataCollector.reg,
	                global::	Zenvivio_Lua_Game_Logic_HttpClient.reg,
	                global::	Zenvivio_Lua_Game_Logic_GameContext.reg,
	                global::	Zenvivio_Lua_Game_Logic_HotswapProcessor.reg,
	                global::	Zenvivio_Lua_Game_Logic_LoadingPage.reg,
	                global::	Zenvivio_Lua_Game_Logic_LuaAssetLoader.reg,
	                global::	Zenvivio_Lua_Game_Logic_NormalJson.reg,
	                global::	Zenvivio_Lua_Game_Logic_VersionAsset.reg,
	                global::	Zenvivio_Lua_Game_Logic_HttpRequest.reg,
	                global::	Zenvivio_Lua_Game_Logic_RequestInfo.reg,
	                global::	Zenvivio_Lua_Game_Logic_LoaderManager.reg,
	                global::	Zenvivio_Lua_Game_Logic_LoadTask.reg,
	                global::	Zenvivio_Lua_Game_Logic_WebRequest.reg,
	                global::	Zenvivio_Lua_Game_Logic_WebRequestInfo.reg,
	                global::	Zenvivio_Lua_LuaBehaviourBase.reg,
	                global::	Zenvivio_Lua_LuaBehaviourDownUpBase.reg,
	                global::	Zenvivio_Lua_LuaBehaviourDownUpBaseWithoutUpdate.reg,
	                global::	Zenvivio_Lua_Game_Logic_CSShaderManager.reg,
	                global::	Zenvivio_Lua_Game_Logic_ProtocolDispatcher.reg,
	                global::	Zenvivio_Lua_Game_Logic_SmartSocket.reg,
	                global::	Zenvivio_Lua_Game_Logic_CSMapClicker.reg,
	                global::	Zenvivio_Lua_CSMapManager.reg,
	                global::	Zenvivio_Lua_CSMapPoint.reg,
	                global::	Zenvivio_Lua_CSScene3DManager.reg,
	                global::	Zenvivio_Lua_CSSleepManager.reg,
	                global::	Zenvivio_Lua_CSSubpackageManager.reg,
	                global::	Zenvivio_Lua_Game_Logic_CSVersion.reg,
	                global::	Zenvivio_Lua_HotUpdate.reg,
	                global::	Zenvivio_Lua_IOSStreamAssetUtils.reg,
	                global::	Zenvivio_Lua_Game_Logic_Log.reg,
	                global::	Zenvivio_Lua_OnTabbedEndDragEvent.reg,
	                global::	Zenvivio_Lua_Game_Logic_SystemMemoryLevel.reg,
	                global::	Zenvivio_Lua_Game_Logic_Utils.reg,
	                global::	Zenvivio_Lua_UtilsGmaeLogic.reg,
	                global::	Zenvivio_Lua_UtilsIO.reg,
	                global::	Zenvivio_Lua_GcloudVoiceComponent.reg,
	                global::	Zenvivio_Lua_ColorCorrectionCurvesComponent.reg,
	                global::	Zenvivio_Lua_System_Collections_Generic_List_1_UnityEngine_UICharInfo.reg,
	                global::	Zenvivio_Lua_System_Collections_Generic_List_1_string.reg,

            };
            // Every element comes from a method group conversion, which never yields null, so the
            // returned array has no null slots.
            return a;
        }
    }
}
