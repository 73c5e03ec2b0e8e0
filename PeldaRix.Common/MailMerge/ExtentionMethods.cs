/*
 * Extension helpers for the rich-edit API: a forward text search that returns a position, a range
 * that drops its last position, and image scaling to sizes in inches at 1440 twips per inch.
 */
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Office.Utils;

namespace PeldaRix.Common.MailMerge {
    public static class ExtentionMethods {
        /// <summary>
        /// Searches a window of 100000 positions starting at start, and returns where the first
        /// match begins, or -1 if there is none.
        /// </summary>
        public static int Find(this SubDocument document, string text, int start) {
            ISearchResult result = document.StartSearch(text, SearchOptions.None, SearchDirection.Forward,
                document.CreateRange(start, 100000));
            result.FindNext();
            if (result.CurrentResult == null)
                return -1;
            return result.CurrentResult.Start.ToInt();
        }

        public static DocumentRange TrimLast(this DocumentRange range) {
            int start = range.Start.ToInt();

            // Keeps the same start and shortens the range by one; for example, start 0 and end 50
            // give length 49.
            return range.BeginUpdateDocument().CreateRange(start, range.End.ToInt() - start - 1);
        }

        /// <summary>
        /// When no size is given, only an oversize width is capped, or otherwise an oversize
        /// height. If only one scale is set, it is used for both axes. For example, a
        /// 2880-twip-wide image with a 1.5-inch limit gets 2160/2880 = 0.75 on both axes.
        /// </summary>
        public static void ScaleImage(this DocumentImage docImage, decimal? widthInInches, decimal? heightInInches,
            decimal maxWidthInInches, decimal maxHeightInInches) {
            float? xScale = null, yScale = null;
            if (!widthInInches.HasValue && !heightInInches.HasValue) {
                if ((decimal) docImage.Image.SizeInTwips.Width/1440 > maxWidthInInches)
                    widthInInches = maxWidthInInches;
                else if ((decimal) docImage.Image.SizeInTwips.Height/1440 > maxHeightInInches)
                    heightInInches = maxHeightInInches;
            }


            if (widthInInches.HasValue)
                xScale = (float) (widthInInches.Value*1440)/
                         (float) docImage.Image.SizeInTwips.Width;

            if (heightInInches.HasValue)
                yScale = (float) (heightInInches.Value*1440)/
                         (float) docImage.Image.SizeInTwips.Height;


            if (xScale.HasValue && yScale.HasValue) {
                docImage.ScaleX = xScale.Value;
                docImage.ScaleY = yScale.Value;
            } else if (xScale.HasValue && !yScale.HasValue) {
                docImage.ScaleX = xScale.Value;
                docImage.ScaleY = xScale.Value;
            } else if (!xScale.HasValue && yScale.HasValue) {
                docImage.ScaleX = yScale.Value;
                docImage.ScaleY = yScale.Value;
            }
        }
    }
}
