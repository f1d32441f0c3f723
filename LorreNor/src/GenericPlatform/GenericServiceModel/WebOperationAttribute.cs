/*
 * Method-level catalog marker holding an HTTP method, a normalized URI template, and request and
 * response processors that default to GET and Json.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class WebOperationAttribute: LogicalCatalogTypeAttribute
    {
        public WebOperationAttribute(string uriTemplate)
        {
            // Null or whitespace-only templates become empty; all others are trimmed first.
            if (string.IsNullOrWhiteSpace(uriTemplate) || string.IsNullOrWhiteSpace(uriTemplate = uriTemplate.Trim()))
            {
                this.UriTemplate = string.Empty;
            }
            else
            {
                // A leading '?' or '/' is kept, and anything else gets '/' prepended, so "
                // items/{id} " becomes "/items/{id}".
                switch (uriTemplate[0])
                {
                    case '?':
                    case '/':
                        this.UriTemplate = uriTemplate;
                        break;
                    default:
                        this.UriTemplate = "/" + uriTemplate;
                        break;
                }
            }

            this.Method = "GET";
            this.RequestProcessor = WebOperationProcessor.Json;
            this.ResponseProcessor = WebOperationProcessor.Json;
        }

        public WebOperationAttribute(string method, string uriTemplate): this(uriTemplate)
        {
            // Runs after the chained constructor and replaces its GET default; the value is not
            // validated.
            this.Method = method;
        }

        public string Method { get; set; }

        public string UriTemplate { get; set; }

        public WebOperationProcessor RequestProcessor { get; set; }

        public WebOperationProcessor ResponseProcessor { get; set; }
    }
}
