namespace WheelOfLife.Properties
{
    //-----------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("WheelOfLife.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string AreaTitle1 { get { return ResourceManager.GetString("AreaTitle1", resourceCulture); } }
        public static string AreaTitle2 { get { return ResourceManager.GetString("AreaTitle2", resourceCulture); } }
        public static string AreaTitle3 { get { return ResourceManager.GetString("AreaTitle3", resourceCulture); } }
        public static string AreaTitle4 { get { return ResourceManager.GetString("AreaTitle4", resourceCulture); } }
        public static string AreaTitle5 { get { return ResourceManager.GetString("AreaTitle5", resourceCulture); } }
        public static string AreaTitle6 { get { return ResourceManager.GetString("AreaTitle6", resourceCulture); } }
        public static string AreaTitle7 { get { return ResourceManager.GetString("AreaTitle7", resourceCulture); } }
        public static string AreaTitle8 { get { return ResourceManager.GetString("AreaTitle8", resourceCulture); } }
        public static string ButtonAdd { get { return ResourceManager.GetString("ButtonAdd", resourceCulture); } }
        public static string ButtonCancel { get { return ResourceManager.GetString("ButtonCancel", resourceCulture); } }
        public static string ButtonChange { get { return ResourceManager.GetString("ButtonChange", resourceCulture); } }
        public static string ButtonClose { get { return ResourceManager.GetString("ButtonClose", resourceCulture); } }
        public static string ButtonCreateNewProject { get { return ResourceManager.GetString("ButtonCreateNewProject", resourceCulture); } }
        public static string ButtonDeleteCurrentProject { get { return ResourceManager.GetString("ButtonDeleteCurrentProject", resourceCulture); } }
        public static string ButtonEditCurrentProject { get { return ResourceManager.GetString("ButtonEditCurrentProject", resourceCulture); } }
        public static string ButtonEnterCode { get { return ResourceManager.GetString("ButtonEnterCode", resourceCulture); } }
        public static string ButtonHide { get { return ResourceManager.GetString("ButtonHide", resourceCulture); } }
        public static string ButtonOK { get { return ResourceManager.GetString("ButtonOK", resourceCulture); } }
        public static string ButtonPurchase { get { return ResourceManager.GetString("ButtonPurchase", resourceCulture); } }
        public static string ButtonRegister { get { return ResourceManager.GetString("ButtonRegister", resourceCulture); } }
        public static string LabelCurrentProject { get { return ResourceManager.GetString("LabelCurrentProject", resourceCulture); } }
        public static string LabelFirstName { get { return ResourceManager.GetString("LabelFirstName", resourceCulture); } }
        public static string LabelGoal { get { return ResourceManager.GetString("LabelGoal", resourceCulture); } }
        public static string LabelKey { get { return ResourceManager.GetString("LabelKey", resourceCulture); } }
        public static string LabelLastName { get { return ResourceManager.GetString("LabelLastName", resourceCulture); } }
        public static string LabelNameProjectWindow { get { return ResourceManager.GetString("LabelNameProjectWindow", resourceCulture); } }
        public static string MenuClose { get { return ResourceManager.GetString("MenuClose", resourceCulture); } }
        public static string MenuShowApplication { get { return ResourceManager.GetString("MenuShowApplication", resourceCulture); } }
        public static string MenuStartWithWindows { get { return ResourceManager.GetString("MenuStartWithWindows", resourceCulture); } }
        public static string MessageCategoryExistsPart1 { get { return ResourceManager.GetString("MessageCategoryExistsPart1", resourceCulture); } }
        public static string MessageCategoryExistsPart2 { get { return ResourceManager.GetString("MessageCategoryExistsPart2", resourceCulture); } }
        public static string QuestionDeleteProject { get { return ResourceManager.GetString("QuestionDeleteProject", resourceCulture); } }
        public static string TextValueBad { get { return ResourceManager.GetString("TextValueBad", resourceCulture); } }
        public static string TextValueExcellent { get { return ResourceManager.GetString("TextValueExcellent", resourceCulture); } }
        public static string TextValueGood { get { return ResourceManager.GetString("TextValueGood", resourceCulture); } }
        public static string TextValueNormal { get { return ResourceManager.GetString("TextValueNormal", resourceCulture); } }
        public static string TextValueVeryBad { get { return ResourceManager.GetString("TextValueVeryBad", resourceCulture); } }
        public static string TextWindowTrialBuyNowPart1 { get { return ResourceManager.GetString("TextWindowTrialBuyNowPart1", resourceCulture); } }
        public static string TextWindowTrialBuyNowPart2 { get { return ResourceManager.GetString("TextWindowTrialBuyNowPart2", resourceCulture); } }
        public static string TextWindowTrialBuyNowPart3 { get { return ResourceManager.GetString("TextWindowTrialBuyNowPart3", resourceCulture); } }
        public static string TextWindowTrialThankYou { get { return ResourceManager.GetString("TextWindowTrialThankYou", resourceCulture); } }
        public static string TitleListOfGoals { get { return ResourceManager.GetString("TitleListOfGoals", resourceCulture); } }
        public static string WheelOfLife { get { return ResourceManager.GetString("WheelOfLife", resourceCulture); } }
        public static string WindowTitleProject { get { return ResourceManager.GetString("WindowTitleProject", resourceCulture); } }
        public static string WindowTitleRegister { get { return ResourceManager.GetString("WindowTitleRegister", resourceCulture); } }
        public static string WindowTitleTrial { get { return ResourceManager.GetString("WindowTitleTrial", resourceCulture); } }
        public static string WindowTitleYourGoalsFor { get { return ResourceManager.GetString("WindowTitleYourGoalsFor", resourceCulture); } }
        public static string WebSiteUrl { get { return ResourceManager.GetString("WebSiteUrl", resourceCulture); } }
        public static string WindowTitleAbout { get { return ResourceManager.GetString("WindowTitleAbout", resourceCulture); } }
        public static string LabelVersion { get { return ResourceManager.GetString("LabelVersion", resourceCulture); } }
        public static string LabelRegisteredTo { get { return ResourceManager.GetString("LabelRegisteredTo", resourceCulture); } }
        public static string UrlWebWww { get { return ResourceManager.GetString("UrlWebWww", resourceCulture); } }
        public static string AllRightsReserved { get { return ResourceManager.GetString("AllRightsReserved", resourceCulture); } }
        public static string UnregisteredCopy { get { return ResourceManager.GetString("UnregisteredCopy", resourceCulture); } }
        public static string HelpPath { get { return ResourceManager.GetString("HelpPath", resourceCulture); } }
        public static string TextPlanForTheYear { get { return ResourceManager.GetString("TextPlanForTheYear", resourceCulture); } }
        public static string TextTotal { get { return ResourceManager.GetString("TextTotal", resourceCulture); } }
        public static string TextStyle { get { return ResourceManager.GetString("TextStyle", resourceCulture); } }
        public static string TextUnregisteredVersion { get { return ResourceManager.GetString("TextUnregisteredVersion", resourceCulture); } }
        public static string TextAllOk { get { return ResourceManager.GetString("TextAllOk", resourceCulture); } }
        public static string TextAllError { get { return ResourceManager.GetString("TextAllError", resourceCulture); } }
        public static string LabelGoals { get { return ResourceManager.GetString("LabelGoals", resourceCulture); } }
    }
}
