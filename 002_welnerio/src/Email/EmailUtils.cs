/*
 * Combines several HTML e-mail bodies into one HTML document. The new document gets a UTF-8 meta
 * tag and a style block. The body content of each input is then copied into its own numbered div,
 * with separator divs between them. An input in which the parser finds no body element is left
 * out.
 */
using System;
using welnerio.Utils;
using HtmlAgilityPack;

namespace welnerio.Email
{
    #region EmailUtils
    public static class EmailUtils
    {
        public static string MergeEmailBodies(params string[] emailBodies)
        {
            // A null or empty argument list gives an empty string, not an empty document.
            if (emailBodies == null || emailBodies.Length == 0)
                return string.Empty;

            // Create a merged HTML document
            var mergedDocument = new HtmlDocument();
            var mergedHtml = mergedDocument.CreateElement("html");
            var mergedHead = mergedDocument.CreateElement("head");
            var mergedBody = mergedDocument.CreateElement("body");

            var metaTag = mergedDocument.CreateElement("meta");
            metaTag.SetAttributeValue("http-equiv", "Content-Type");
            metaTag.SetAttributeValue("content", "text/html; charset=utf-8");
            mergedHead.AppendChild(metaTag);

            var styleTag = mergedDocument.CreateElement("style");
            styleTag.SetAttributeValue("type", "text/css");
            // The email-separator class styles the divs placed between bodies, and paragraph
            // margins are set to zero.
            styleTag.InnerHtml = " P {margin-top:0;margin-bottom:0;} .email-separator { border-top: 2px solid #ccc; margin: 20px 0; padding-top: 20px; }";
            mergedHead.AppendChild(styleTag);

            mergedBody.SetAttributeValue("dir", "ltr");

            mergedHtml.AppendChild(mergedHead);
            mergedHtml.AppendChild(mergedBody);
            mergedDocument.DocumentNode.AppendChild(mergedHtml);

            for (int i = 0; i < emailBodies.Length; i++)
            {
                var currentDocument = new HtmlDocument();
                // A null entry is parsed as empty text, which has no body, so it is skipped.
                currentDocument.LoadHtml(emailBodies[i] ?? string.Empty);
                var currentBody = currentDocument.DocumentNode.SelectSingleNode("//body");

                if (currentBody != null)
                {
                    // The test uses the input index, not the count of bodies kept. So if input 0
                    // has no body, the body from input 1 still gets a separator before it.
                    if (i > 0)
                    {
                        // Add a separator between email bodies
                        var separatorDiv = mergedDocument.CreateElement("div");
                        separatorDiv.SetAttributeValue("class", "email-separator");
                        mergedBody.AppendChild(separatorDiv);
                    }

                    var emailDiv = mergedDocument.CreateElement("div");
                    // Numbering follows input position. For example, the third input gets the
                    // class "email-content email-3" even when an earlier input was skipped.
                    emailDiv.SetAttributeValue("class", string.Format("email-content email-{0}", i + 1));
                    // Copies only the inner markup of the source body, so the source head and
                    // styles are dropped.
                    emailDiv.InnerHtml = currentBody.InnerHtml;
                    mergedBody.AppendChild(emailDiv);
                }
            }

            return mergedDocument.DocumentNode.OuterHtml;
        }

    }
    #endregion

}
