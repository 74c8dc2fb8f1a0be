/*
 * Exposes a ColorCorrectionCurvesComponent to Lua scripts through SLua. Each public callback takes
 * the Lua state and gets the component with checkSelf. It then reads or writes one member, or
 * calls one method, and reports the outcome by pushing values and returning how many it pushed.
 * Getters and CheckResources push a true flag followed by the value and return 2, while setters
 * and UpdateParameters push only the flag and return 1. The reg method must run once per Lua
 * state: it opens the type table, adds two methods and seventeen get/set pairs, then closes the
 * table with createTypeMetatable.
 */
using System;
using SLua;
using UnityEngine.Scripting;

    /// <summary>
    /// Preserve keeps Unity's code stripping from removing this class and its callbacks. No shown
    /// C# code calls them except reg, which hands them to Lua as delegates.
    /// </summary>
    [Preserve]
    public class Zenvivio_Lua_ColorCorrectionCurvesComponent : LuaObject {
        /// <summary>
        /// MonoPInvokeCallback marks the callback so ahead-of-time platforms can build a native
        /// entry point for it, because Lua calls it through a function pointer. Every callback
        /// below carries the same pair of attributes.
        /// </summary>
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_CheckResources(IntPtr l) {
            try {
                // checkSelf reads the receiver from stack slot 1. If Lua passed some other object
                // there, the cast throws, and control goes to the catch below instead of reaching
                // the component.
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                // The value from CheckResources goes back to Lua unchanged; this wrapper adds no
                // check of its own. Any exception thrown inside the component also ends in the
                // catch.
                var ret=self.CheckResources();
                // The success flag is pushed before the result; SLua takes it off, so Lua receives
                // only the result.
                pushValue(l,true);
                pushValue(l,ret);
                // The count is 2 because it covers both the flag and ret. Every getter in this
                // file ends the same way.
                return 2;
            }
            catch(Exception e) {
                // error(l,e) decides what Lua receives on failure. Its return value is the result
                // count, so each catch returns it directly rather than a fixed number.
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_UpdateParameters(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                // None of the setters in this file call UpdateParameters; it runs only when Lua
                // invokes this binding.
                self.UpdateParameters();
                pushValue(l,true);
                // The method has no result, so only the flag is pushed and the count is 1, the
                // same as a setter.
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_redChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.redChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_redChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                // Index 2 is read because slot 1 is the receiver. A Lua assignment of a curve to
                // redChannel arrives as (component, curve), and checkType fills v from the second
                // of these.
                checkType(l,2,out v);
                // Plain store: the setter neither validates the curve nor calls UpdateParameters
                // or CheckResources afterwards.
                self.redChannel=v;
                pushValue(l,true);
                // Only the flag is pushed, so Lua gets nothing back from an assignment beyond
                // success.
                return 1;
            }
            catch(Exception e) {
                // Failures in checkSelf, checkType or the store all reach this one catch, so a
                // failed setter leaves the member unchanged only if the exception came before the
                // assignment.
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_greenChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.greenChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_greenChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.greenChannel=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_blueChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.blueChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_blueChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.blueChannel=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        /// <summary>
        /// useDepthCorrection is one of three boolean members here, alongside selectiveCc and
        /// updateTextures. Its getter pushes the System.Boolean directly.
        /// </summary>
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_useDepthCorrection(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.useDepthCorrection);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_useDepthCorrection(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                System.Boolean v;
                // Slot 2 is read as a System.Boolean, not as a curve. Apart from the type of v,
                // the setter matches the curve setters.
                checkType(l,2,out v);
                self.useDepthCorrection=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        /// <summary>
        /// zCurve is a fourth AnimationCurve member and uses the same getter shape as the colour
        /// channel curves.
        /// </summary>
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_zCurve(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.zCurve);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_zCurve(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.zCurve=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        /// <summary>
        /// The three depth channel curves are separate members from redChannel, greenChannel and
        /// blueChannel. Setting one group leaves the other untouched, since each setter writes
        /// exactly one member.
        /// </summary>
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_depthRedChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.depthRedChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_depthRedChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.depthRedChannel=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_depthGreenChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.depthGreenChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_depthGreenChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.depthGreenChannel=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_depthBlueChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.depthBlueChannel);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_depthBlueChannel(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.AnimationCurve v;
                checkType(l,2,out v);
                self.depthBlueChannel=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_saturation(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // saturation is pushed as a System.Single, so Lua receives a number rather than an
                // object reference.
                pushValue(l,self.saturation);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_saturation(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                System.Single v;
                // A Lua number is narrowed to System.Single here. For example, 0.1 is stored as
                // the float nearest to it, 0.100000001490116, so reading the value back can differ
                // slightly from what was assigned.
                checkType(l,2,out v);
                self.saturation=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_selectiveCc(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                pushValue(l,self.selectiveCc);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_selectiveCc(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                System.Boolean v;
                // selectiveCc takes a boolean at slot 2, the same as useDepthCorrection.
                checkType(l,2,out v);
                self.selectiveCc=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_selectiveFromColor(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // Color is a struct, so the value pushed is a snapshot of the member. Changing
                // what Lua holds cannot alter the component's field; the new colour has to be
                // written back through set_selectiveFromColor.
                pushValue(l,self.selectiveFromColor);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_selectiveFromColor(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.Color v;
                // The whole Color is read from slot 2 and stored at once. There is no per-channel
                // setter, so changing one channel from Lua means reading the colour, changing it,
                // and assigning it back.
                checkType(l,2,out v);
                self.selectiveFromColor=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_selectiveToColor(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // selectiveToColor follows the same snapshot rule as selectiveFromColor because it
                // is also a Color struct.
                pushValue(l,self.selectiveToColor);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_selectiveToColor(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.Color v;
                checkType(l,2,out v);
                self.selectiveToColor=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_mode(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // The enum is cast to int before pushEnum, so Lua sees the mode as its underlying
                // integer rather than as a name.
                pushEnum(l,(int)self.mode);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_mode(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                ColorCorrectionCurvesComponent.ColorCorrectionMode v;
                // checkEnum turns slot 2 back into ColorCorrectionMode, the counterpart of the int
                // cast in get_mode. A number read through get_mode can therefore be passed
                // straight back here.
                checkEnum(l,2,out v);
                self.mode=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_updateTextures(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // updateTextures is handled like the other booleans: its getter pushes the flag
                // and the current value.
                pushValue(l,self.updateTextures);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_updateTextures(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                System.Boolean v;
                checkType(l,2,out v);
                self.updateTextures=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_colorCorrectionCurvesShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // Shader is a reference type, so the getter pushes whichever Shader object the
                // component holds at that moment.
                pushValue(l,self.colorCorrectionCurvesShader);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_colorCorrectionCurvesShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.Shader v;
                // Slot 2 is read as a UnityEngine.Shader and simply stored; nothing in this setter
                // calls CheckResources or UpdateParameters.
                checkType(l,2,out v);
                self.colorCorrectionCurvesShader=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_simpleColorCorrectionCurvesShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // The same reference rule applies to simpleColorCorrectionCurvesShader as to
                // colorCorrectionCurvesShader above.
                pushValue(l,self.simpleColorCorrectionCurvesShader);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_simpleColorCorrectionCurvesShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.Shader v;
                checkType(l,2,out v);
                self.simpleColorCorrectionCurvesShader=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_get_colorCorrectionSelectiveShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                pushValue(l,true);
                // colorCorrectionSelectiveShader is the last of the three Shader members and uses
                // the same getter and setter shapes.
                pushValue(l,self.colorCorrectionSelectiveShader);
                return 2;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
        [Preserve]
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int Zenvivio_set_colorCorrectionSelectiveShader(IntPtr l) {
            try {
                ColorCorrectionCurvesComponent self=(ColorCorrectionCurvesComponent)checkSelf(l);
                UnityEngine.Shader v;
                checkType(l,2,out v);
                // Like every callback in this class, this setter is reachable from Lua only
                // because reg lists it. A new callback must be added there too.
                self.colorCorrectionSelectiveShader=v;
                pushValue(l,true);
                return 1;
            }
            catch(Exception e) {
                return error(l,e);
            }
        }
        
		/// <summary>
		/// reg builds the Lua-side type for ColorCorrectionCurvesComponent, and its calls depend on
		/// their order. getTypeTable opens the table that each addMember writes into, and
		/// createTypeMetatable must come last to finish it.
		/// </summary>
		[Preserve]
		static public void reg(IntPtr l) {
			// Scripts find the type under this string, so changing it changes the Lua name without
			// any change on the C# side.
			getTypeTable(l,"ColorCorrectionCurvesComponent");
			// The two methods are added by delegate alone, without a string name, unlike the
			// properties below. Their Lua names therefore come from the delegate itself.
			addMember(l,Zenvivio_CheckResources);
			addMember(l,Zenvivio_UpdateParameters);
			// Each property line ties one Lua name to its getter and setter. The string must match
			// what scripts use, and the final argument is true for all seventeen pairs.
			addMember(l,"redChannel",Zenvivio_get_redChannel,Zenvivio_set_redChannel,true);
			addMember(l,"greenChannel",Zenvivio_get_greenChannel,Zenvivio_set_greenChannel,true);
			addMember(l,"blueChannel",Zenvivio_get_blueChannel,Zenvivio_set_blueChannel,true);
			addMember(l,"useDepthCorrection",Zenvivio_get_useDepthCorrection,Zenvivio_set_useDepthCorrection,true);
			addMember(l,"zCurve",Zenvivio_get_zCurve,Zenvivio_set_zCurve,true);
			addMember(l,"depthRedChannel",Zenvivio_get_depthRedChannel,Zenvivio_set_depthRedChannel,true);
			addMember(l,"depthGreenChannel",Zenvivio_get_depthGreenChannel,Zenvivio_set_depthGreenChannel,true);
			addMember(l,"depthBlueChannel",Zenvivio_get_depthBlueChannel,Zenvivio_set_depthBlueChannel,true);
			addMember(l,"saturation",Zenvivio_get_saturation,Zenvivio_set_saturation,true);
			addMember(l,"selectiveCc",Zenvivio_get_selectiveCc,Zenvivio_set_selectiveCc,true);
			addMember(l,"selectiveFromColor",Zenvivio_get_selectiveFromColor,Zenvivio_set_selectiveFromColor,true);
			addMember(l,"selectiveToColor",Zenvivio_get_selectiveToColor,Zenvivio_set_selectiveToColor,true);
			// mode pairs the int push in get_mode with checkEnum in set_mode, so Lua sees one
			// integer form in both directions.
			addMember(l,"mode",Zenvivio_get_mode,Zenvivio_set_mode,true);
			addMember(l,"updateTextures",Zenvivio_get_updateTextures,Zenvivio_set_updateTextures,true);
			addMember(l,"colorCorrectionCurvesShader",Zenvivio_get_colorCorrectionCurvesShader,Zenvivio_set_colorCorrectionCurvesShader,true);
			addMember(l,"simpleColorCorrectionCurvesShader",Zenvivio_get_simpleColorCorrectionCurvesShader,Zenvivio_set_simpleColorCorrectionCurvesShader,true);
			addMember(l,"colorCorrectionSelectiveShader",Zenvivio_get_colorCorrectionSelectiveShader,Zenvivio_set_colorCorrectionSelectiveShader,true);
			// null is passed where a constructor function would go, and PostEffectsBase is named
			// as the parent type of the table. This call closes the table opened by getTypeTable,
			// so any addMember placed after it would not be part of this type's setup.
			createTypeMetatable(l,null, typeof(ColorCorrectionCurvesComponent),typeof(UnityStandardAssets.ImageEffects.PostEffectsBase));
		}
    }
