using System;

public class Lua_Facebook_Unity_AppEventName : SLua.LuaObject {
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "Facebook.Unity.AppEventName");
        // Each field passes null for the setter and false for the last argument. False is the same
        // value the AccessToken binding uses for its static member, and these getters read no
        // receiver.
        SLua.LuaObject.addMember(l, "AchievedLevel", get_AchievedLevel, null, false);
        SLua.LuaObject.addMember(l, "ActivatedApp", get_ActivatedApp, null, false);
        SLua.LuaObject.addMember(l, "AddedPaymentInfo", get_AddedPaymentInfo, null, false);
        SLua.LuaObject.addMember(l, "AddedToCart", get_AddedToCart, null, false);
        SLua.LuaObject.addMember(l, "AddedToWishlist", get_AddedToWishlist, null, false);
        SLua.LuaObject.addMember(l, "CompletedRegistration", get_CompletedRegistration, null, false);
        SLua.LuaObject.addMember(l, "CompletedTutorial", get_CompletedTutorial, null, false);
        SLua.LuaObject.addMember(l, "InitiatedCheckout", get_InitiatedCheckout, null, false);
        SLua.LuaObject.addMember(l, "Purchased", get_Purchased, null, false);
        SLua.LuaObject.addMember(l, "Rated", get_Rated, null, false);
        SLua.LuaObject.addMember(l, "Searched", get_Searched, null, false);
        SLua.LuaObject.addMember(l, "SpentCredits", get_SpentCredits, null, false);
        SLua.LuaObject.addMember(l, "UnlockedAchievement", get_UnlockedAchievement, null, false);
        SLua.LuaObject.addMember(l, "ViewedContent", get_ViewedContent, null, false);
        // The null constructor leaves the type as a table of constants that Lua cannot
        // instantiate.
        SLua.LuaObject.createTypeMetatable(l, null, typeof(Facebook.Unity.AppEventName));
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_AchievedLevel(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // The literal reverses the field name's word order: AchievedLevel becomes
            // level_achieved. Search for the literal, not the field name, when tracing what Lua
            // sends.
            SLua.LuaObject.pushValue(l,"fb_mobile_level_achieved");
            return 2;
        } catch (System.Exception e) {
            // On failure, error builds the Lua error return. On success, the returned count 2
            // tells Lua to take the true flag and this string.
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_ActivatedApp(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_mobile_activate_app");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_AddedPaymentInfo(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // AddedPaymentInfo drops the past tense, giving add_payment_info after the fb_mobile_
            // prefix that every event literal here shares.
            SLua.LuaObject.pushValue(l,"fb_mobile_add_payment_info");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_AddedToCart(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_mobile_add_to_cart");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_AddedToWishlist(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_mobile_add_to_wishlist");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_CompletedRegistration(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // CompletedRegistration becomes complete_registration, with the verb in the present
            // tense.
            SLua.LuaObject.pushValue(l,"fb_mobile_complete_registration");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_CompletedTutorial(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // CompletedTutorial does not follow the field name: it becomes tutorial_completion, a
            // noun form in reversed order.
            SLua.LuaObject.pushValue(l,"fb_mobile_tutorial_completion");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_InitiatedCheckout(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // InitiatedCheckout keeps the past tense as initiated_checkout, unlike AddedToCart's
            // add_to_cart.
            SLua.LuaObject.pushValue(l,"fb_mobile_initiated_checkout");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Purchased(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // Purchased maps to purchase, the base form, not the past tense used by the field
            // name.
            SLua.LuaObject.pushValue(l,"fb_mobile_purchase");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Rated(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_mobile_rate");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_Searched(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l,"fb_mobile_search");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_SpentCredits(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // SpentCredits keeps the field's wording as spent_credits, one of the few literals
            // that matches its name almost word for word.
            SLua.LuaObject.pushValue(l,"fb_mobile_spent_credits");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_UnlockedAchievement(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // UnlockedAchievement reverses its words into achievement_unlocked, as AchievedLevel
            // does.
            SLua.LuaObject.pushValue(l,"fb_mobile_achievement_unlocked");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_ViewedContent(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l, true);
            // ViewedContent becomes content_view, with the object first and a noun in place of the
            // verb. This is the last of the fourteen literals registered in reg.
            SLua.LuaObject.pushValue(l,"fb_mobile_content_view");
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
}
