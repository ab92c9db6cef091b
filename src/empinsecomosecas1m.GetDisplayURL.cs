/*
 * Maps a tab name to the page file shown for this screen. An empty tab name yields the page file,
 * and any other name raises an error that is recorded and then rethrown.
 */
namespace empincrtseco
{
    #region Namespaces

    using Ramco.VW.RT.Web.Core;
    #endregion
    internal partial class empinsecomosecas1m : IILBO, IContext
    {      
        #region Method : ILBO Member Implementation.

        public string GetDisplayURL(string sTabName)
        {
            try
            {
                sTabName.ToLower();
                // Only the empty name maps to a page, so no named tab is accepted.
                if (sTabName == string.Empty)
                {
                    return "empincrtseco_empinsecomosecas1m.htm";
                }
                else
                {
                    throw new System.Exception("Invalid TabName");
                }
            }
            catch (System.Exception error)
            {
                // Logs the method call with its argument under code ILBO0018 before the error
                // leaves this method.
                this.FillMessageObject("empinsecomosecas1m : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", error.Message);
                // Wrapping the error keeps the caught exception as the inner exception.
                throw new System.Exception(error.Message, error);
            }
        }

        #endregion
    }
}
