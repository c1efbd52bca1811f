/*
 * Builds multi-column combo boxes on a form from AccountView data: administrations, the journals
 * of one administration, and the pages of one journal. Each method fetches a DataTable through
 * clAVApplication and defines its columns. It then hands both, with the sample text box and
 * tooltip, to MaakMcbAsync. Only the administrations method opens and logs out an AccountView
 * session itself.
 */
using Edneeis.Controls;
using System;
using System.Windows.Forms;
using ZendatixUtil;
using System.Data;
using static ZendatixUtil.Formulieren;
using System.Threading.Tasks;

namespace AlviVex
{
    //================================================
    //                      CLASS AV MULTICOMBObox
    //================================================
    public static class clAV2018MCB
    {
        //================================================
        // FUNCTION mcbAdministraties
        //================================================
        public async static Task<string> mcbAdministratiesCreate(ZendatixForm Formulier, ZendatixTextBox tbVoorbeeld, ZendatixToolTip ttZendatix,
                                                         string mcbNaam = "mcbAdministraties")
        {
            // If AvOpen reports false, a message string is returned and no combo box is built, so
            // callers must check the returned text rather than expect an exception.
            bool availableYn = await clAVApplication.AvOpen();
            if (!availableYn)
                return ("AccountView niet geopend");

            System.Data.DataTable dt = await clAVApplication.AdministratieLijst();
            // Logout follows straight after the list is fetched and before the control is built,
            // so the combo box works only from the DataTable already in memory.
            clAVApplication.AvLogout();

            // Each row gives the field name, the column header and the width, with the width
            // written as a string.
            string[,] column = { { "ADM_CODE", "Code", "100" },
                                { "ADM_DESC", "Omschrijving","250"} };

            await MaakMcbAsync(Formulier, tbVoorbeeld, dt, mcbNaam, kol: column, tb: "ADM_CODE", opgemaaktEerste: "ADM_CODE", ttZendatix);
            return ("AccountView geopend");
        }

        public async static Task<bool> mcbDagboekenCreate(ZendatixForm Formulier, ZendatixTextBox tbVoorbeeld, ZendatixToolTip ttZendatix,
                                                         string Adm_Code,  string mcbNaam = "mcbDagboeken")
        {

            // No AvOpen or AvLogout call is made here; the fetch runs without opening a session in
            // this method.
            System.Data.DataTable dt = await clAVApplication.dtDagboeken(Adm_Code);

            string[,] column = { { "DJ_CODE", "CODE", "50" },
                                { "DJ_NAME", "Naam","250"} };

            await MaakMcbAsync(Formulier, tbVoorbeeld, dt, mcbNaam, kol: column, tb: "DJ_CODE", opgemaaktEerste: "DJ_CODE", ttZendatix);
            // Returns true whatever MaakMcbAsync produced.
            return (true);
        }

        public async static Task<bool> mcbDagboekBladzijdenCreate(ZendatixForm Formulier, ZendatixTextBox tbVoorbeeld, ZendatixToolTip ttZendatix,
                                                         string Adm_Code, string DJ_CODE, string mcbNaam = "mcbDagboekBladzijden")
        {

            System.Data.DataTable dt = await clAVApplication.dtDagboekBladzijdes(Adm_Code, DJ_CODE);

            string[,] column = { { "PAGE_NR", "Pagina", "50" },
                                 { "HDR_DESC", "Omschrijving","500"} };

            // Here the result of MaakMcbAsync is passed through to the caller; the text box is
            // bound to PAGE_NR while HDR_DESC is passed as opgemaaktEerste.
            return await MaakMcbAsync(Formulier, tbVoorbeeld, dt, mcbNaam, kol: column, tb: "PAGE_NR", opgemaaktEerste: "HDR_DESC", ttZendatix);
        }


    }
}
