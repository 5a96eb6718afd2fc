/*
 * Names the paper surface ids 1 to 15, so code can name a paper instead of using its number.
 */
namespace fenvavik.PRBDManager.PaperSurfaces
{
    /// <summary>
    /// Paper surfaces, numbered as the ids of iDeskPrintLocalization.LocalePapers.
    /// </summary>
    public enum enumPaperSurfaces
    {
        /// <summary>
        /// Values must stay fixed: Print.IdPapel and PaperTranslated keys use these numbers.
        /// </summary>
        Otros = 1,
        Mate = 2,
        Semimate = 3,
        Brillo = 4,
        Smoothluster = 5,
        Ultrasmoothhiluster = 6,
        Finegrainedluster = 7,
        Seda = 8,
        Luster = 9,
        Deepmate = 10,
        Highgloss = 11,
        Mateseda = 12,
        Metalico = 13,
        Duratrans = 14,
        Sinplastificar = 15
    }
}
