/*
 * Exposes sdk.ttad.TTManager to Lua through xLua. __Register adds the instance method init and the
 * RewardVideo getter to the type's object registration and installs __CreateInstance as the
 * function that builds new instances. Each method callback finds the ObjectTranslator for the Lua
 * state, reads the TTManager receiver from stack slot 1, calls into C#, and pushes any result
 * back. Every C# exception is caught and raised in Lua through luaL_error, with a message that
 * starts with "c# exception:".
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using SelfType = XLua.CSObjectWrap.sdkttadTTManagerWrap;
	using sdk.ttad;
			
	public class sdkttadTTManagerWrap 
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(sdk.ttad.TTManager);
			// The counts 0, 1, 1, 0 stand for metamethods, methods, getters and setters, matching
			// the single init method and the single RewardVideo getter registered before
			// EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "init", _m_init);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardVideo", _g_get_RewardVideo);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // __CreateInstance becomes the function run when Lua calls the TTManager class.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a stack holding exactly one value is accepted. An extra Lua argument raises
				// the count, skips creation, and ends in the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					sdk.ttad.TTManager gen_ret = new sdk.ttad.TTManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to sdk.ttad.TTManager constructor!");
            
        }
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_init(RealStatePtr L)
        {
		    try {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 holds the receiver of a colon call. If it isn't a TTManager the cast
                // throws, and the catch turns that into a Lua error.
                sdk.ttad.TTManager gen_to_be_invoked = (sdk.ttad.TTManager)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.init(  );
            
            
                // init returns nothing, so zero values are reported to Lua.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_RewardVideo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                sdk.ttad.TTManager gen_to_be_invoked = (sdk.ttad.TTManager)translator.FastGetCSObj(L, 1);
                // RewardVideo is the ITTproxy set by TTManager.init. PushAny pushes it by its
                // runtime type, so after init Lua sees a TTAndroid object.
                translator.PushAny(L, gen_to_be_invoked.RewardVideo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
	}
}
