/*
 * Binds the voice component, a MonoBehaviour, to Lua. The binding covers its engine setup, mode,
 * recording, upload, download, playback, speech-to-text and level methods, six callback delegates
 * and four settings. No constructor is registered, so Lua only works with components it gets from
 * elsewhere. Every method takes the component from slot 1 with checkSelf and its arguments from
 * slot 2 on, pushes true and any result, and hands exceptions to error. Where a method has
 * overloads, the wrapper picks one by the number of stack values. The callback properties have no
 * getter, so scripts can attach handlers but cannot read the delegates back.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_GcloudVoiceComponent : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_InitEngines(IntPtr l) {
		try {
			// checkSelf reads the component from slot 1. That is why every argument in this file
			// starts at slot 2.
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			// The three strings go to InitEngines in slot order 2, 3 and 4. Its return value
			// reaches Lua as the second result, after the success flag.
			var ret=self.InitEngines(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ApplyMessageKey(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The Int32 is read from slot 2, and ApplyMessageKey's return value is passed back
			// after the flag.
			var ret=self.ApplyMessageKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetMaxMessageLength(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.SetMaxMessageLength(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetMode2Message(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			// SetMode2Message and the two mode setters below take no arguments and return nothing,
			// so each pushes only the flag and returns 1.
			self.SetMode2Message();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetMode2RealTime(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			self.SetMode2RealTime();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetMode2Translation(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			self.SetMode2Translation();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_StartRecording(IntPtr l) {
		try {
			// argc includes self. A Lua call comp:StartRecording(path) gives 2 and selects the
			// one-argument overload. comp:StartRecording(path, flag) gives 3 and also passes the
			// bool from slot 3.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.StartRecording(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				var ret=self.StartRecording(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// This is reached for any other count, such as a call with no path (argc 1) or with
			// extra arguments (argc 4). It returns false and a message rather than raising an
			// error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function StartRecording to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_StopRecording(IntPtr l) {
		try {
			// StopRecording accepts either only self (argc 1) or one bool (argc 2). Each branch
			// pushes the result of the overload it called.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==1){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				var ret=self.StopRecording();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==2){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.Boolean a1;
				checkType(l,2,out a1);
				var ret=self.StopRecording(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function StopRecording to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_UploadRecordedFile(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l);
			// Chooses between the string-only overload (argc 2) and the one that adds an Int32
			// from slot 3 (argc 3).
			if(argc==2){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.UploadRecordedFile(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.UploadRecordedFile(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function UploadRecordedFile to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_DownloadRecordedFile(IntPtr l) {
		try {
			// Three overloads are told apart by count. 3 means two strings, 4 adds an Int32 from
			// slot 4, and 5 adds that Int32 and a bool from slot 5. Each longer form reads the
			// same leading slots as the shorter ones, so the optional values must come last in the
			// Lua call.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==3){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				var ret=self.DownloadRecordedFile(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.DownloadRecordedFile(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==5){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				var ret=self.DownloadRecordedFile(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// A call with fewer than two or more than four arguments after self lands here.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function DownloadRecordedFile to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_PlayRecordedFile(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// PlayRecordedFile has a single form, so no argc check is made. Only slot 2 is read,
			// and any extra Lua arguments are ignored.
			var ret=self.PlayRecordedFile(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_StopPlayFile(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			var ret=self.StopPlayFile();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SpeechToText(IntPtr l) {
		try {
			// For SpeechToText, argc 2 passes just the string, 3 adds one Int32 from slot 3, and 4
			// adds a second Int32 from slot 4.
			int argc=LuaDLL.lua_gettop(l);
			if(argc==2){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.SpeechToText(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==3){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=self.SpeechToText(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(argc==4){
				GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				var ret=self.SpeechToText(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SpeechToText to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetMicLevel(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			// GetMicLevel takes nothing beyond self, and its value is pushed after the flag.
			// GetSpeakerLevel and TestMic below follow the same shape.
			var ret=self.GetMicLevel();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetSpeakerLevel(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			var ret=self.GetSpeakerLevel();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_SetSpeakerVolume(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The Int32 from slot 2 goes straight to SetSpeakerVolume. No value other than the
			// flag comes back to Lua.
			self.SetSpeakerVolume(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_TestMic(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			var ret=self.TestMic();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_GetFileParam(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetFileParam is called as a statement and only the success flag is pushed, so Lua
			// receives no value from it.
			self.GetFileParam(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_EnableLog(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.EnableLog(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_SpeechToTextCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Int32,System.String,System.String> v;
			// checkDelegate turns the Lua value in slot 2 into the Action and returns an op code.
			// 0 replaces the handler, 1 adds it to the existing handlers, and 2 removes it. Any
			// other code leaves the delegate unchanged but still pushes true.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.SpeechToTextCall=v;
			else if(op==1) self.SpeechToTextCall+=v;
			else if(op==2) self.SpeechToTextCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_ApplyMessageKeyCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Int32> v;
			// Uses the same op handling as SpeechToTextCall, here for a handler that takes one
			// Int32.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.ApplyMessageKeyCall=v;
			else if(op==1) self.ApplyMessageKeyCall+=v;
			else if(op==2) self.ApplyMessageKeyCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_UploadCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Int32,System.String,System.String,System.Boolean> v;
			// UploadCall and DownloadCall below share the signature Action<int, string, string,
			// bool>, so a Lua function written for one fits the other.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.UploadCall=v;
			else if(op==1) self.UploadCall+=v;
			else if(op==2) self.UploadCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_DownloadCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Int32,System.String,System.String,System.Boolean> v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.DownloadCall=v;
			else if(op==1) self.DownloadCall+=v;
			else if(op==2) self.DownloadCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_PlayCompleteCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Int32,System.String> v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.PlayCompleteCall=v;
			else if(op==1) self.PlayCompleteCall+=v;
			else if(op==2) self.PlayCompleteCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_PauseCall(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Action<System.Boolean> v;
			// PauseCall takes a single bool. Assigning with op 0 drops any handlers added earlier,
			// so scripts that share the component should add with op 1 instead.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.PauseCall=v;
			else if(op==1) self.PauseCall+=v;
			else if(op==2) self.PauseCall-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsAutoUpload(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			pushValue(l,true);
			// The get/set pairs for IsAutoUpload, IsAutoPlay, IsAutoTranslate and DefaultMsTimeout
			// read and write the component's value directly. Getters push it after the flag.
			pushValue(l,self.IsAutoUpload);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsAutoUpload(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// The bool from slot 2 is assigned as given. The setter itself returns only the flag.
			self.IsAutoUpload=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsAutoPlay(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsAutoPlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsAutoPlay(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsAutoPlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_IsAutoTranslate(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsAutoTranslate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_IsAutoTranslate(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsAutoTranslate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_DefaultMsTimeout(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DefaultMsTimeout);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_DefaultMsTimeout(IntPtr l) {
		try {
			GcloudVoiceComponent self=(GcloudVoiceComponent)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// DefaultMsTimeout is stored exactly as read from slot 2. This setter enforces no
			// range, so zero or negative values pass through.
			self.DefaultMsTimeout=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GcloudVoiceComponent");
		addMember(l,Zenvivio_InitEngines);
		addMember(l,Zenvivio_ApplyMessageKey);
		addMember(l,Zenvivio_SetMaxMessageLength);
		addMember(l,Zenvivio_SetMode2Message);
		addMember(l,Zenvivio_SetMode2RealTime);
		addMember(l,Zenvivio_SetMode2Translation);
		addMember(l,Zenvivio_StartRecording);
		addMember(l,Zenvivio_StopRecording);
		addMember(l,Zenvivio_UploadRecordedFile);
		addMember(l,Zenvivio_DownloadRecordedFile);
		addMember(l,Zenvivio_PlayRecordedFile);
		addMember(l,Zenvivio_StopPlayFile);
		addMember(l,Zenvivio_SpeechToText);
		addMember(l,Zenvivio_GetMicLevel);
		addMember(l,Zenvivio_GetSpeakerLevel);
		addMember(l,Zenvivio_SetSpeakerVolume);
		addMember(l,Zenvivio_TestMic);
		addMember(l,Zenvivio_GetFileParam);
		addMember(l,Zenvivio_EnableLog);
		// The six callback entries pass null as getter, which makes them write-only from Lua.
		addMember(l,"SpeechToTextCall",null,Zenvivio_set_SpeechToTextCall,true);
		addMember(l,"ApplyMessageKeyCall",null,Zenvivio_set_ApplyMessageKeyCall,true);
		addMember(l,"UploadCall",null,Zenvivio_set_UploadCall,true);
		addMember(l,"DownloadCall",null,Zenvivio_set_DownloadCall,true);
		addMember(l,"PlayCompleteCall",null,Zenvivio_set_PlayCompleteCall,true);
		addMember(l,"PauseCall",null,Zenvivio_set_PauseCall,true);
		// The four settings get both accessors. Like every member of this type, they pass true as
		// instance members, since each one acts on the component from checkSelf.
		addMember(l,"IsAutoUpload",Zenvivio_get_IsAutoUpload,Zenvivio_set_IsAutoUpload,true);
		addMember(l,"IsAutoPlay",Zenvivio_get_IsAutoPlay,Zenvivio_set_IsAutoPlay,true);
		addMember(l,"IsAutoTranslate",Zenvivio_get_IsAutoTranslate,Zenvivio_set_IsAutoTranslate,true);
		addMember(l,"DefaultMsTimeout",Zenvivio_get_DefaultMsTimeout,Zenvivio_set_DefaultMsTimeout,true);
		// No constructor is passed, so Lua cannot create the component itself.
		// UnityEngine.MonoBehaviour is named as the parent type.
		createTypeMetatable(l,null, typeof(GcloudVoiceComponent),typeof(UnityEngine.MonoBehaviour));
	}
}
