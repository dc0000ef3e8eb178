/*
 * Renders a standalone password-reset page: a disabled account field, new and confirm password
 * fields, a hidden message row and two buttons, then a jQuery include and an inline script.
 * Execute writes the markup as literal fragments in document order, so each attribute fragment
 * must directly follow the opening fragment of its element. The script fills the account from the
 * query string, checks both passwords, posts the account and new password to
 * /UserManager/ResetPassword, and reports the outcome in the message row. The ids account,
 * password and confirmpassword and the warning and text-danger classes are the hooks the script
 * looks up, so renaming any of them breaks the script.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Helpers;
    using System.Web.WebPages;
    
    
    public class _Page_Views_UserManager_Reset_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_UserManager_Reset_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
  
    // No layout is applied, so the page carries only its own markup; the script closes it as a
    // parent layer dialog on success.
    Layout = null;

            
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"divReset\"");

WriteLiteral(" >\r\n    <form");

WriteLiteral(" class=\"layui-form layui-form-pane\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formReset\"");

WriteLiteral(">\r\n\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Id\"");

WriteLiteral(" v-model=\"Id\"");

WriteLiteral(" />\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">账号</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Account\"");

WriteLiteral(" id=\"account\"");

WriteLiteral("  v-model=\"Account\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                       placeholder=\"请输入登录账号\"");

// The account input is disabled so it cannot be edited; jQuery's val() still reads it, which is
// how reset() picks up the account to send.
WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">新密码</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"password\"");

WriteLiteral(" name=\"password\"");

// reset() reads the new password through this id, and it is the value that gets posted.
WriteLiteral(" id=\"password\"");

WriteLiteral(" v-model=\"passworld\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                       placeholder=\"请输入新密码\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">确认密码</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"password\"");

WriteLiteral(" name=\"confirmpassword\"");

// Read only to compare with the new password; it is never sent to the server.
WriteLiteral(" id=\"confirmpassword\"");

WriteLiteral(" v-model=\"confirmpassword\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                       placeholder=\"再次输入密码\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        \r\n        <div");

WriteLiteral(" class=\"layui-form-item warning\"");

// Starts hidden; warningInfo shows this row and writes its message into the text-danger div below.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

// visibility hidden keeps the label's width in the layout, so the message lines up under the
// inputs above it.
WriteLiteral(" style=\"visibility: hidden;\"");

WriteLiteral("></label>\r\n            <div");

WriteLiteral(" class=\"help-block text-danger\"");

WriteLiteral(" style=\"color: red;\"");

// The buttons sit outside the form, so a click never submits it natively; reset() sends the
// request itself over ajax.
WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n    </form>\r\n    <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" class=\"layui-btn\"");

// Runs the script's reset(), which validates the fields and posts only when every check passes.
WriteLiteral(" onclick=\"reset();\"");

WriteLiteral("  style=\"background:#663EDB;\"");

WriteLiteral(" lay-submit");

WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">确认密码</button>\r\n            <button");

WriteLiteral(" class=\"layui-btn\"");

// cleans() empties only the two password fields and leaves the account as it was filled from the
// URL.
WriteLiteral(" onclick=\"cleans();\"");

WriteLiteral("style=\"background:#663EDB;\"");

WriteLiteral(" class=\"layui-btn layui-btn-primary\"");

WriteLiteral(">重置</button>\r\n        </div>\r\n    </div>\r\n</div>\r\n<script");

// Href resolves the ~ path against the application root, so the include still works under a
// virtual directory; jQuery must load before the inline script, which calls $ as soon as it is
// parsed.
WriteAttribute("src", Tuple.Create(" src=\"", 2040), Tuple.Create("\"", 2082)
, Tuple.Create(Tuple.Create("", 2046), Tuple.Create<System.Object, System.Int32>(
                                                                                                     Href("~/Src/static/js/jquery-1.11.1.min.js")
, 2046), false)
);

// Checks run in order and stop at the first failure: empty either field, then fewer than six
// characters (five fails, six passes), then mismatch. A response Code of "500" counts as failure;
// anything else counts as success and closes the enclosing layer dialog, found through the frame's
// window name. A transport failure or non-JSON reply shows the failure message too. Each message hides
// after 2000 ms, and a second message within that time keeps the earlier timer, which may hide it
// early. The account comes from the URL through unescape, giving null when the parameter is
// absent.
WriteLiteral("></script>\r\n<script>\r\n    $.getUrlParam = function (name) {\r\n        var reg = new RegExp(\"(^|&)\" + name + \"=([^&]*)(&|$)\");\r\n        var r = window.location.search.substr(1).match(reg);\r\n        if (r != null) return unescape(r[2]); return null;\r\n    }\r\n    $(\"#account\").val($.getUrlParam(\"account\"));\r\n    function reset() {\r\n        var pas1 = $(\"#password\").val(); var pas2 = $(\"#confirmpassword\").val(); var account = $(\"#account\").val();\r\n        if (pas1 == \"\" || pas2 == \"\") {\r\n            warningInfo(\"密码不能为空！\")\r\n            return;\r\n        }\r\n        else if (pas1.length < 6) {\r\n            warningInfo(\"密码长度不能小于6位！\");\r\n            return;\r\n        }\r\n        else if (pas1 != pas2) {\r\n            warningInfo(\"2次输入密码不相同！\");\r\n            return;\r\n        }\r\n        $.ajax({\r\n            type: \"post\",\r\n            dataType: 'json',\n            data: { account: account, password: pas1 },\n            url: \"/UserManager/ResetPassword\",\n            success: function (data) {\r\n                if (data.Code == \"500\") {\r\n                    warningInfo(\"重置密码失败\");\r\n                }\r\n                else {\r\n                    warningInfo(\"重置密码成功\");\r\n                    var index = parent.layer.getFrameIndex(window.name);\r\n                    parent.layer.close(index);\r\n                }\r\n            },\n            error: function () {\r\n                warningInfo(\"重置密码失败\");\r\n            }\r\n        });\r\n    }\r\n    function warningInfo(word) {\r\n        $(\".warning\").show();\r\n        $(\".warning>.text-danger\").html(word);\r\n        setTimeout(function () {\r\n            $(\".warning\").hide();\r\n        }, 2000);\r\n    }\r\n    function cleans() {\r\n        $(\"#password\").val(\"\");\r\n        $(\"#confirmpassword\").val(\"\");\r\n    }\r\n</script>");

        }
    }
}
#pragma warning restore 1591
