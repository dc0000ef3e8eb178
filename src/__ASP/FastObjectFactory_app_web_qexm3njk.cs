namespace __ASP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_qexm3njk {
        
        private FastObjectFactory_app_web_qexm3njk() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
        private static object Create_ASP__Page_Views_UserManager_Reset_cshtml() {
            return new ASP._Page_Views_UserManager_Reset_cshtml();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
        private static object Create_ASP__Page_Views_UserManager_Index_cshtml() {
            return new ASP._Page_Views_UserManager_Index_cshtml();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
        private static object Create_ASP__Page_Views_UserManager_ResetPassword_cshtml() {
            return new ASP._Page_Views_UserManager_ResetPassword_cshtml();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
        private static object Create_ASP__Page_Views_UserManager_UserIndex_cshtml() {
            return new ASP._Page_Views_UserManager_UserIndex_cshtml();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.AspNetCompilerServiceBase", "15.0.0.0")]
        private static object Create_ASP__Page_Views_UserManager_Add_cshtml() {
            return new ASP._Page_Views_UserManager_Add_cshtml();
        }
    }
}
