namespace LANRITOR.DataLayer.DataObjects
{
    public partial class DebriefManifestDao
    {
        /// <summary>The pause in milliseconds after a failed or unanswered POD call.</summary>
        public int GetPODWaitingTime()
        {
            return (int)Db.Scalar("SELECT Milliseconds FROM WaitingTime WHERE Process_Name = @p0", "POD");
        }
    }
}
