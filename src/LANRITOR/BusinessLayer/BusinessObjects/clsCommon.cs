namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>The one shared instance holding the task and user last worked on.</summary>
    public sealed class clsCommon
    {
        public static readonly clsCommon Instance = new clsCommon();

        clsCommon()
        {
        }

        public string Task_Id { get; set; }
        public string Application_User_ID { get; set; }
    }
}
