/*
 * Builds one HTML page of a product level table followed by numbered page links. Header cells come
 * from the labels, and body rows come from the models.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using ClsModel;

namespace ClsGenTable
{
    public class genTable
    {
        const int PageSize = 10;

        public String createMenuCommentSettingTable(List<ClsProductLevelModel> productLevelModel, List<String> txtLabel, int lang, int page)
        {
            StringBuilder html = new StringBuilder("<table><tr>");
            foreach (String label in txtLabel)
            {
                html.Append("<th>" + label + "</th>");
            }
            html.Append("</tr>");
            // The page number is 1-based, so page 2 covers indices 10 through 19. The loop stops
            // early at the list's end, so a short last page just has fewer rows.
            for (int i = (page - 1) * PageSize; i < page * PageSize && i < productLevelModel.Count; i++)
            {
                // The first cell numbers rows across all pages, so the first row of page 2 shows
                // 11.
                html.Append("<tr><td>" + (i + 1) + "</td><td>" + HttpUtility.HtmlEncode(productLevelModel[i].ProductLevelCode)
                    + "</td><td>" + HttpUtility.HtmlEncode(productLevelModel[i].ProductLevelName) + "</td></tr>");
            }
            html.Append("</table>");
            // Writes one link per page that holds at least one item. With 25 items this gives
            // links 1, 2 and 3, and an empty list gives no links.
            for (int p = 1; (p - 1) * PageSize < productLevelModel.Count; p++)
            {
                html.Append("<a href=\"?page=" + p + "\">" + p + "</a> ");
            }
            return html.ToString();
        }
    }
}
