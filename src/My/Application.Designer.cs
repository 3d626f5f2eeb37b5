namespace WindowsApplication1.My {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {

        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args)
        {
            global::WindowsApplication1.MyProject.Application.Run(Args);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = new global::WindowsApplication1.Form1();
        }
    }
}

namespace WindowsApplication1 {

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MyProject {

        private static global::WindowsApplication1.My.MyApplication application;

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::WindowsApplication1.My.MyApplication Application {
            get {
                if (object.ReferenceEquals(application, null))
                {
                    application = new global::WindowsApplication1.My.MyApplication();
                }
                return application;
            }
        }
    }
}
