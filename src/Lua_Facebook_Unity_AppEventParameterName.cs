using System;

public class Lua_Facebook_Unity_AppEventParameterName : SLua.LuaObject {
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "Facebook.Unity.AppEventParameterName");
        // Each member passes a null setter and false, the flag this code pairs with static getters
        // that read no receiver.
        SLua.LuaObject.addMember(l, "ContentID", get_ContentID, null, false);
        SLua.LuaObject.addMember(l, "ContentType", get_ContentType, null, false);
        SLua.LuaObject.addMember(l, "Currency", get_Currency, null, false);
        SLua.LuaObject.addMember(l, "Description", get_Description, null, false);
        SLua.LuaObject.addMember(l, "Level", get_Level, null, false);
        SLua.LuaObject.addMember(l, "MaxRatingValue", get_MaxRatingValue, null, false);
        SLua.LuaObject.addMember(l, "NumItems", get_NumItems, null, false);
        SLua.LuaObject.addMember(l, "PaymentInfoAvailable", get_PaymentInfoAvailable, null, false);
        SLua.LuaObject.addMember(l, "RegistrationMethod", get_RegistrationMethod, null, false);
        SLua.LuaObject.addMember(l, "SearchString", get_SearchString, null, false);
        SLua.LuaObject.addMember(l, "Success", get_Success, null, false);
        // No constructor is registered, so the type table serves only as a source of these
        // constants.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(Facebook.Unity.AppEventParameterName));
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_ContentID(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // ContentID is written in lowercase snake case as content_id, the same way every other
            // field name here is converted.
            SLua.LuaObject.pushValue(l,"fb_content_id");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_ContentType(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_content_type");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Currency(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // Currency keeps only the prefix and the lowercased name.
            SLua.LuaObject.pushValue(l,"fb_currency");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Description(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_description");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Level(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_level");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_MaxRatingValue(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // MaxRatingValue splits into three words: max_rating_value.
            SLua.LuaObject.pushValue(l,"fb_max_rating_value");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_NumItems(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // NumItems becomes num_items, an abbreviation taken straight from the field name.
            SLua.LuaObject.pushValue(l,"fb_num_items");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_PaymentInfoAvailable(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // PaymentInfoAvailable splits into payment_info_available.
            SLua.LuaObject.pushValue(l,"fb_payment_info_available");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_RegistrationMethod(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_registration_method");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_SearchString(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // SearchString becomes search_string. The event-name binding uses a separate literal
            // for the search event itself.
            SLua.LuaObject.pushValue(l,"fb_search_string");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Success(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_success");
            return 2;
        } catch (System.Exception e) {
            // As in every getter here, the catch turns a failure into the Lua error return instead
            // of the two values.
            return SLua.LuaObject.error(l, e);
        }
    }
}
