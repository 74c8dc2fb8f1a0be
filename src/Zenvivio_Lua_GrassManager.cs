/*
 * Exposes a GrassManager to Lua scripts. reg builds the "GrassManager" type table and registers
 * the method wrappers, a getter and setter pair for each field, and the constructor. Each instance
 * wrapper takes its receiver with checkSelf, reads arguments from stack index 2 and calls the
 * matching GrassManager member. The wrappers for hitRange, _Instance, camera, cameraTransform and
 * Instance skip checkSelf because they work on GrassManager's statics. Any exception thrown inside
 * a wrapper goes to error.
 */
using System;
using SLua;

/// <summary>
/// Lua binding for GrassManager. Every wrapper returns the number of values it pushed, starting
/// with a success flag that SLua takes off, so scripts get any result, or an error when one is thrown.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Zenvivio_Lua_GrassManager : SLua.LuaObject {
	/// <summary>
	/// The constructor is handed to createTypeMetatable in reg. It builds a separate GrassManager,
	/// not the shared Instance, so a manager made in Lua has its own lists and cells but shares the
	/// static hitRange, camera and cameraTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			GrassManager o;
			o=new GrassManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_ClearAll(IntPtr l) {
		try {
			// checkSelf returns the receiver at stack index 1. If that object is not a
			// GrassManager, the cast throws and the catch reports it.
			GrassManager self=(GrassManager)checkSelf(l);
			// ClearAll also empties heroList, so heroes must be added again before the next update
			// can touch grass.
			self.ClearAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_IsInView(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			UnityEngine.Vector3 a1;
			// Argument 2 is a world position. IsInView answers false while GrassManager.camera is
			// null, so scripts must set camera first.
			checkType(l,2,out a1);
			var ret=self.IsInView(a1);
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
	static public int Zenvivio_CheckGrassInView(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			// This rebuilds tempGrassList from allList. UpdateAllList sways only the blades in
			// that list and in movingList, so running this before each update decides which blades
			// animate.
			self.CheckGrassInView();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddItem(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			Grass a1;
			checkType(l,2,out a1);
			// AddItem also files the blade under its posKey in the cell map. Touch finds blades
			// only through that map, so blades added any other way never react to heroes.
			self.AddItem(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_UpdateAllList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			System.Collections.Generic.Dictionary<System.Int32,UnityEngine.Vector3> a1;
			checkType(l,2,out a1);
			// UpdateAllList accepts a null dictionary and then touches grass only around the
			// transforms in heroList.
			self.UpdateAllList(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_AddHero(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			// A transform already in heroList is ignored, so calling this twice does not make one
			// hero touch grass twice per step.
			self.AddHero(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_RemoveHero(IntPtr l) {
		try {
			// argc counts the receiver as well. matchType tests argument 2 against int first and
			// then against Transform to choose the overload.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Int32))){
				GrassManager self=(GrassManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				// List.RemoveAt throws for an index outside heroList, and error reports that
				// exception.
				self.RemoveHero(a1);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Transform))){
				GrassManager self=(GrassManager)checkSelf(l);
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				// Removing a transform that is not in heroList does nothing.
				self.RemoveHero(a1);
				pushValue(l,true);
				return 1;
			}
			// When neither overload matches, the call reports failure as false plus a message,
			// which SLua raises as a Lua error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function RemoveHero to call");
		return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_allList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.allList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_allList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			System.Collections.Generic.List<Grass> v;
			checkType(l,2,out v);
			// This replaces the list reference but leaves the cell map alone. Touch therefore
			// still reaches only blades added through AddItem.
			self.allList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_tempGrassList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tempGrassList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_tempGrassList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			System.Collections.Generic.List<Grass> v;
			checkType(l,2,out v);
			// The next CheckGrassInView clears this assigned list object and refills it.
			self.tempGrassList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_heroList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.heroList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_heroList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Transform> v;
			checkType(l,2,out v);
			// Each step reads the position of every transform in this list, so it should hold no
			// destroyed transforms.
			self.heroList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_hitRange(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GrassManager.hitRange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_hitRange(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			// hitRange is the number of cells searched in each direction around a hero's floored x
			// and z. A value of 1 scans a 3 by 3 block of cells and 2 scans a 5 by 5 block. The
			// distance test inside those cells uses Grass.hitRange, which is a separate value.
			GrassManager.hitRange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get__Instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GrassManager._Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set__Instance(IntPtr l) {
		try {
			GrassManager v;
			checkType<GrassManager>(l,2,out v);
			// This replaces the object that Instance returns. After a null is assigned, the next
			// Instance read creates a fresh, empty manager.
			GrassManager._Instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_camera(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GrassManager.camera);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_camera(IntPtr l) {
		try {
			UnityEngine.Camera v;
			checkType(l,2,out v);
			// Both IsInView and CheckGrassInView depend on this camera.
			GrassManager.camera=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_cameraTransform(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GrassManager.cameraTransform);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_cameraTransform(IntPtr l) {
		try {
			UnityEngine.Transform v;
			checkType(l,2,out v);
			GrassManager.cameraTransform=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_movingList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.movingList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_set_movingList(IntPtr l) {
		try {
			GrassManager self=(GrassManager)checkSelf(l);
			System.Collections.Generic.List<Grass> v;
			checkType(l,2,out v);
			// UpdateAllList moves every blade in this list and then drops those whose isplay has
			// turned false.
			self.movingList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Zenvivio_get_Instance(IntPtr l) {
		try {
			pushValue(l,true);
			// Unlike the _Instance getter, this creates the shared manager on first read, so it
			// never pushes null.
			pushValue(l,GrassManager.Instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GrassManager");
		addMember(l,Zenvivio_ClearAll);
		addMember(l,Zenvivio_IsInView);
		addMember(l,Zenvivio_CheckGrassInView);
		addMember(l,Zenvivio_AddItem);
		addMember(l,Zenvivio_UpdateAllList);
		addMember(l,Zenvivio_AddHero);
		addMember(l,Zenvivio_RemoveHero);
		// The final flag is true for members read on an object through checkSelf and false for the
		// static fields.
		addMember(l,"allList",Zenvivio_get_allList,Zenvivio_set_allList,true);
		addMember(l,"tempGrassList",Zenvivio_get_tempGrassList,Zenvivio_set_tempGrassList,true);
		addMember(l,"heroList",Zenvivio_get_heroList,Zenvivio_set_heroList,true);
		addMember(l,"hitRange",Zenvivio_get_hitRange,Zenvivio_set_hitRange,false);
		addMember(l,"_Instance",Zenvivio_get__Instance,Zenvivio_set__Instance,false);
		addMember(l,"camera",Zenvivio_get_camera,Zenvivio_set_camera,false);
		addMember(l,"cameraTransform",Zenvivio_get_cameraTransform,Zenvivio_set_cameraTransform,false);
		addMember(l,"movingList",Zenvivio_get_movingList,Zenvivio_set_movingList,true);
		// Instance has no setter. Scripts that want to change the shared manager have to write
		// _Instance.
		addMember(l,"Instance",Zenvivio_get_Instance,null,false);
		createTypeMetatable(l,constructor, typeof(GrassManager));
	}
}
