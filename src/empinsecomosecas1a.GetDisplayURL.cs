/*
 * Maps a tab name to the page that shows it, and reports any failure through FillMessageObject
 * with code ILBO0018 before rethrowing.
 */
using System;
using Ramco.VW.RT.Web.Core;
using System.IO.Compression;
using System.Web;

namespace empincrtseco
{
    internal partial class empinsecomosecas1a : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
    {

        public string GetDisplayURL(string sTabName)
        {
            try
            {
                sTabName.ToLower();
                // Only an empty tab name has a page, so any other value, null included, falls to
                // default and throws.
                switch (sTabName)
                {
                    case "":
                        return "empincrtseco_empinsecomosecas1a.htm";
                    default: throw new Exception("Invalid TabName");
                }

            }
            catch (Exception ex)
            {
                FillMessageObject("empinsecomosecas1a : GetDisplayURL(sTabName = \"" + sTabName +

                "\")", "ILBO0018", ex.Message);
                // Rethrows with the same message and the caught exception as inner, so callers
                // still see the cause.
                throw new Exception(ex.Message, ex);
            }
        }
    }
}
