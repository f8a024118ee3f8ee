/*
 * Renders collections as HTML tables returned as strings, with paging and, for DataTable input,
 * search and sorting. Generic overloads read cells from the public properties of T by reflection.
 * DataTable overloads first pass the rows through GetFilteredItems, which turns the search and
 * sort query values into a DataTable.Select filter and sort. Paged grids render the slice that
 * starts at the 1-based nStartItem query value and spans the maxItemsPerPage app setting, then
 * append ShowPageNavigation links when the rows exceed one page. Sort header links and page links
 * carry sort, search and nStartItem back in the query string, which is the only state kept between
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.IO;
using System.Data;
using System.Configuration;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Security.Permissions;
using System.Web.Security;
using System.Web.Mvc.Html;

namespace System.Web.Mvc
{
    public static class DataGridHelper
    {

        /// <summary>
        /// Takes the items from ViewData.Model and a column for every public property of T.
        /// </summary>
        public static string DataGrid<T>(this HtmlHelper helper)
        {
            return DataGrid<T>(helper, null, null);
        }

        public static string DataGrid<T>(this HtmlHelper helper, object data)
        {
            return DataGrid<T>(helper, data, null);
        }

        /// <summary>
        /// A null data falls back to ViewData.Model, while a non-null data that is not an
        /// IEnumerable&lt;T&gt; throws InvalidCastException. Headers show the raw column names, and
        /// rows leave out a column named Id.
        /// </summary>
        public static string DataGrid<T>(this HtmlHelper helper, object data, string[] columns)
        {
            var items = (IEnumerable<T>)data;
            if (items == null)
                items = (IEnumerable<T>)helper.ViewData.Model;
            if (columns == null)
                columns = typeof(T).GetProperties()
                                    .Select(p => p.Name)
                                    .ToArray();
            // Markup goes to an in-memory StringWriter, whose text is returned at the end instead
            // of being written to the response.
            var writer = new HtmlTextWriter(new StringWriter());

            //Create the table
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "datatable");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            //Create the table header and table rows
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            RenderHeader(helper, writer, columns);
            // RenderEndTag closes the most recently opened tag, so begins and ends must pair in
            // order: thead here, tbody and table below.
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            int nItems = 0;
            int nStartItem = 1;
            try
            {
                // A missing or non-numeric nStartItem makes int.Parse throw, and the empty catch
                // keeps the default 1.
                nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
            }
            catch
            {
            }

            // maxItemsPerPage must hold an integer; a missing or non-numeric setting throws here
            // before any row is written.
            int nMaxPerPage = int.Parse(ConfigurationManager.AppSettings["maxItemsPerPage"]);
            // Count() is taken before the loop, so a lazy source is enumerated twice, once here
            // and once below.
            int nCount = items.Count();

            foreach (T item in items)
            {
                nItems++;

                // With nStartItem 11 and nMaxPerPage 10, items 1 to 10 are skipped, items 11 to 20
                // render, and the loop breaks on item 21.
                if (nItems >= nStartItem)
                {
                    if (nItems >= nStartItem + nMaxPerPage)
                        break;
                    RenderRow(helper, writer, columns, item);
                }
            }
            writer.RenderEndTag();
            writer.RenderEndTag();

            // Navigation shows only when the total exceeds one page, so exactly nMaxPerPage items,
            // say 10 of 10, gets none.
            if (nCount > nMaxPerPage)
                ShowPageNavigation(helper, writer, nCount, nMaxPerPage, nStartItem);

            return writer.InnerWriter.ToString();

        }

        /// <summary>
        /// Works like the three-argument overload, except that headers come from columnsDisplay,
        /// skip the Id column and become sort links. columnsDisplay holds one entry per non-Id
        /// column, in order.
        /// </summary>
        public static string DataGrid<T>(this HtmlHelper helper, object data, string[] columns, string[] columnsDisplay)
        {
            var items = (IEnumerable<T>)data;
            if (items == null)
                items = (IEnumerable<T>)helper.ViewData.Model;
            if (columns == null)
                columns = typeof(T).GetProperties()
                                    .Select(p => p.Name)
                                    .ToArray();
            var writer = new HtmlTextWriter(new StringWriter());

            //Create the table
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "datatable");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            //Create the table header and table rows
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            RenderHeader(helper, writer, columns, columnsDisplay);
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            int nItems = 0;
            int nStartItem = 1;
            try
            {
                nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
            }
            catch
            {
            }

            int nMaxPerPage = int.Parse(ConfigurationManager.AppSettings["maxItemsPerPage"]);
            int nCount = items.Count();

            foreach (T item in items)
            {
                nItems++;

                if (nItems >= nStartItem)
                {
                    if (nItems >= nStartItem + nMaxPerPage)
                        break;
                    RenderRow(helper, writer, columns, item);
                }
            }
            writer.RenderEndTag();
            writer.RenderEndTag();

            if (nCount > nMaxPerPage)
                ShowPageNavigation(helper, writer, nCount, nMaxPerPage, nStartItem);

            return writer.InnerWriter.ToString();

        }

        /// <summary>
        /// Shortcut for the main DataTable overload, using the datatable table class and no header
        /// classes.
        /// </summary>
        [HttpGet]
        public static string DataGrid(this HtmlHelper helper, DataTable data, string[] columns, string[] columnsDisplay, bool isUsersPage, bool displayPagination)
        {
            return DataGrid(helper, data, columns, columnsDisplay, isUsersPage, displayPagination, "datatable", null);
        }

        /// <summary>
        /// Main DataTable grid: filtered and sorted rows are rendered under headers that carry
        /// optional CSS classes, and they are paged only when displayPagination is true.
        /// </summary>
        [HttpGet]
        public static string DataGrid(this HtmlHelper helper, DataTable data, string[] columns, string[] columnsDisplay, bool isUsersPage, bool displayPagination, string cssClass, string[] columnsCss)
        {
            
            // Filtering and sorting come before paging, so nStartItem counts positions among the
            // filtered rows.
            DataRow[] items = GetFilteredItems(helper, columns, data);

            // A fixed message replaces the table when no row is left, or when data is null and no
            // sort or search is given.
            if (items == null || items.Count() == 0)
                return "<br/>No se han encontrado elementos.";

            var writer = new HtmlTextWriter(new StringWriter());

            //Create the table
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            // The class attribute is queued before RenderBeginTag, which attaches pending
            // attributes to the tag it opens.
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            //Create the table header and table rows
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            RenderHeaderCss(helper, writer, columns, columnsDisplay, columnsCss);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);

            int nStartItem = 1;
            try
            {
                nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
            }
            catch
            {
            }


            // Both stay 0 without pagination, and the displayPagination test before
            // ShowPageNavigation keeps that zero page size from reaching its division.
            int nMaxPerPage = 0;
            int nCount = 0;

            //create paging list
            if (displayPagination)
            {
                nMaxPerPage = int.Parse(ConfigurationManager.AppSettings["maxItemsPerPage"]);
                nCount = items.Count();
                RenderPagedRows(helper, writer, columns, items, nStartItem, nMaxPerPage);
            }
            else
            {
                // Without pagination, every filtered row renders in one table.
                RenderRows(helper, writer, columns, items);
            }

            writer.RenderEndTag();
            writer.RenderEndTag();

            if (displayPagination && (nCount > nMaxPerPage))
                ShowPageNavigation(helper, writer, nCount, nMaxPerPage, nStartItem);

            return writer.InnerWriter.ToString();

        }

        /// <summary>
        /// Always-paged grid with header widths. This header builder does not skip Id, so
        /// columnsDisplay and columnsWidth need an entry for every column, while the rows still
        /// omit the Id column.
        /// </summary>
        [HttpGet]
        public static string DataGrid(this HtmlHelper helper, DataTable data, string[] columns, string[] columnsDisplay, string[] columnsWidth)
        {
            DataRow[] items = GetFilteredItems(helper, columns, data);

            if (items == null || items.Count() == 0)
                return "No se han encontrado elementos.";

            var writer = new HtmlTextWriter(new StringWriter());

            //Create the table
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "datatable");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            //Create the table header and table rows
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            RenderHeader(helper, writer, columns, columnsDisplay, columnsWidth);
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            int nStartItem = 1;
            try
            {
                nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
            }
            catch
            {
            }

            int nMaxPerPage = int.Parse(ConfigurationManager.AppSettings["maxItemsPerPage"]);
            int nCount = items.Count();

            RenderPagedRows(helper, writer, columns, items, nStartItem, nMaxPerPage);
            writer.RenderEndTag();
            writer.RenderEndTag();

            if (nCount > nMaxPerPage)
                ShowPageNavigation(helper, writer, nCount, nMaxPerPage, nStartItem);

            return writer.InnerWriter.ToString();

        }

        /// <summary>
        /// Picks one of four cases by which of the sort and search query values are present. The
        /// sort value goes to DataTable.Select unchanged as its sort expression, such as "Name
        /// DESC". Search becomes a filter of LIKE and equality tests over the text columns. Only
        /// the case with neither value and a null table returns null.
        /// </summary>
        private static DataRow[] GetFilteredItems(HtmlHelper helper, string[] columns, DataTable data)
        {
            DataRow[] items = null;

            //Si vienen los querystring de ordenacion y busqueda
            if (helper.ViewContext.HttpContext.Request.QueryString["sort"] != null &&
                helper.ViewContext.HttpContext.Request.QueryString["search"] != null)
            {
                // Doubling single quotes keeps the search text inside the quoted filter literals,
                // so O'Neil becomes O''Neil.
                string values = helper.ViewContext.HttpContext.Request.QueryString["search"].Replace("'", "''");
                // Inside LIKE the wildcards and brackets of the search text stand for themselves.
                string likeValues = Regex.Replace(values, @"[\*%\[\]]", "[$0]");
                // Each searched column adds "Col LIKE '*text*' OR Col = 'text'", joined by OR;
                // when no column qualifies, the filter stays empty and Select returns every row.
                string items2Evaluate = string.Empty;

                // Columns named KM or AMOUNT, and any whose upper-cased name contains DATE or
                // CREATED, are left out of the search.
                for (int col = 0; col < columns.Length; col++)
                {
                    // The links and buttons (HtmlString) are not text to search in.
                    if (data.Columns[columns[col]].DataType != typeof(HtmlString) &&
                        columns[col].ToUpper() != "KM" &&
                        columns[col].ToUpper() != "AMOUNT" &&
                        !columns[col].ToUpper().Contains("DATE") &&
                        !columns[col].ToUpper().Contains("CREATED"))
                    {
                        // For column Name and search text a%b this appends Name LIKE '*a[%]b*' OR
                        // Name = 'a%b'.
                        items2Evaluate += columns[col] + " LIKE " +
                                   "'*" + likeValues + "*' OR " +
                                   columns[col] + " = " + "'" + values + "'";

                        // The separator follows every clause except the last column's. If the last
                        // column is skipped, the text ends in "OR " and the check below trims it.
                        if (col != columns.Length - 1)
                            items2Evaluate += " OR ";
                    }
                }

                //Comprobación de que la cadena no acabe en OR, ya que daria 
                //error al hacer la busqueda en el DataSet
                if (items2Evaluate.Length > 3 && items2Evaluate.Substring(items2Evaluate.Length - 3, items2Evaluate.Length - (items2Evaluate.Length - 3)).Equals("OR "))
                {
                    // Removes exactly the three characters "OR ", leaving the space before them.
                    items2Evaluate = items2Evaluate.Substring(0, items2Evaluate.Length - 3);
                }

                //Buscamos en el dataset con los criterios de busqueda y ordenacion
                items = data.Select(items2Evaluate, helper.ViewContext.HttpContext.Request.QueryString["sort"]);
                // AcceptChanges commits any pending row edits in the whole table; the selected
                // rows are already held in items.
                data.AcceptChanges();
            }
            //Si vienen solo los parametros de ordenacion
            else if (helper.ViewContext.HttpContext.Request.QueryString["sort"] != null)
            {
                // An empty filter keeps every row, so only the order changes.
                items = data.Select("", helper.ViewContext.HttpContext.Request.QueryString["sort"]);
                data.AcceptChanges();
            }
            //Si vienen solo los parametros de busqueda
            else if (helper.ViewContext.HttpContext.Request.QueryString["search"] != null)
            {
                string values = helper.ViewContext.HttpContext.Request.QueryString["search"].Replace("'", "''");
                // Inside LIKE the wildcards and brackets of the search text stand for themselves.
                string likeValues = Regex.Replace(values, @"[\*%\[\]]", "[$0]");
                string items2Evaluate = string.Empty;
                // With search alone, the excluded columns are this fixed name list, matched
                // upper-case, instead of the KM, AMOUNT, DATE and CREATED rules of the combined
                // case. An Amount column is therefore searched here.
                string[] columnsDontEvaluate = { "LANGUAGESHORTNAME", "DATEACCESSLOG", 
                                                 "PROJECTSTARTDATE", "PROJECTENDDATE" };

                for (int col = 0; col < columns.Length; col++) //Para cada campo de la tabla
                {
                    if (!columnsDontEvaluate.Contains(columns[col].ToUpper()) && data.Columns[columns[col]].DataType != typeof(HtmlString))
                    {
                        // Guardamos en el filtro que pueden venir en el texto comodines * por el principio y el final
                        items2Evaluate += columns[col] + " LIKE '*" + likeValues + "*' OR " +
                        columns[col] + " = " + "'" + values + "'";


                        if (col != columns.Length - 1)
                            items2Evaluate += " OR ";
                    }
                }

                //Comprobación de que la cadena no acabe en OR, ya que daria 
                //error al hacer la busqueda en el DataSet
                if (items2Evaluate.Length > 3 && items2Evaluate.Substring(items2Evaluate.Length - 3, items2Evaluate.Length - (items2Evaluate.Length - 3)).Equals("OR "))
                {
                    items2Evaluate = items2Evaluate.Substring(0, items2Evaluate.Length - 3);
                }

                //Filtramos en el dataset
                items = data.Select(items2Evaluate, "");
                data.AcceptChanges();
            }
            else
            {
                // With neither value, every row comes back in the table's own order.
                if (data != null)
                    items = data.Select("", "");
                else
                    return null;
            }

            return items;
        }

        /// <summary>
        /// Writes page number links between back and forward arrows. Every link is a relative query
        /// string, so it returns to the current page address with a new nStartItem while keeping
        /// the URL-encoded sort and search.
        /// </summary>
        private static void ShowPageNavigation(HtmlHelper helper,
            HtmlTextWriter writer,
            int nItems,
            int nMaxPerPage,
            int nStartItem)
        {
            //Obtenemos los valores del query string para mantenerlos implementados en los links
            string sortParam = helper.ViewContext.HttpContext.Request.QueryString["sort"] != null ? "&sort=" + HttpUtility.UrlEncode(helper.ViewContext.HttpContext.Request.QueryString["sort"].ToString()) : String.Empty;
            string searchParam = helper.ViewContext.HttpContext.Request.QueryString["search"] != null ? "&search=" + HttpUtility.UrlEncode(helper.ViewContext.HttpContext.Request.QueryString["search"].ToString()) : String.Empty;

            string items = string.Empty;

            //Obtenemos el numero de paginas
            int nPages = nItems / nMaxPerPage;
            // Rounds the page count up: 25 items at 10 per page gives 2 full pages plus 1, so 3.
            if (nItems % nMaxPerPage > 0)
                nPages++;

            //Por cada pagina creamos un link con el número de página, de forma que cuando se pulse,
            //el controlador se encarga de pasar los parametros de paginación, busqueda y ordenación
            for (int nPage = 0; nPage < nPages; nPage++)
            {
                // Integer division of the 1-based start finds the current page, which is shown as
                // plain text: start 11 at 10 per page gives index 1, the second page. Other pages
                // link to their first item, index times page size plus 1, so the third page links
                // to 21.
                if (nPage == nStartItem / nMaxPerPage)
                    items = items + "<span class=\"current_page_number\">" + (nPage + 1) + "</span>&nbsp;";
                else
                    items = items + string.Format(@"
                            <a href=""?nStartItem={0}{1}{2}"">{3}</a>&nbsp;
                        ", (nPage * nMaxPerPage) + 1, sortParam, searchParam, nPage + 1);
            }

            // The back arrow shows once past item 1 and steps one page size back, from 11 to 1 at
            // 10 per page.
            string first = nStartItem > 1
                ? string.Format("<a href=\"?nStartItem={0}{1}{2}\">&lt;</a>", nStartItem - nMaxPerPage, sortParam, searchParam)
                : "";

            // The forward arrow shows while an item lies beyond this page: start 11 with 10 per
            // page links to 21 when there are 25 items, and shows nothing when there are 20.
            string last = nStartItem + nMaxPerPage <= nItems
                ? string.Format("<a href=\"?nStartItem={0}{1}{2}\">&gt;</a>", nStartItem + nMaxPerPage, sortParam, searchParam)
                : "";

            string code = string.Format(@"
                {0} {1} {2}
            ", first, items, last);

            writer.Write(code);

        }

        /// <summary>
        /// Counts rows from 1 and renders those from nStartItem through nStartItem + nMaxPerPage -
        /// 1, returning at the first row of the next page instead of walking the rest.
        /// </summary>
        private static void RenderPagedRows(HtmlHelper helper,
            HtmlTextWriter writer,
            string[] columns,
            DataRow[] items,
            int nStartItem,
            int nMaxPerPage)
        {
            //Creamos los elementos de la tabla incluyendo los items necesarios en la paginación
            int nItems = 0;
            foreach (DataRow item in items)
            {
                nItems++;

                if (nItems >= nStartItem)
                {
                    if (nItems >= nStartItem + nMaxPerPage)
                    {
                        return;
                    }
                    RenderRow(helper, writer, columns, item);
                }
            }
        }

        private static void RenderRows(HtmlHelper helper,
                                        HtmlTextWriter writer,
                                        string[] columns,
                                        DataRow[] items)
        {
            foreach (DataRow item in items)
            {
                RenderRow(helper, writer, columns, item);
            }
        }

        /// <summary>
        /// Header cells hold the raw column names, HTML-encoded and without sort links, including
        /// any Id column.
        /// </summary>
        private static void RenderHeader(HtmlHelper helper, HtmlTextWriter writer, string[] columns)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string column in columns)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.Write(helper.Encode(column));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Skips the Id column and takes the header text from columnsDisplay through its own
        /// counter, so entry i belongs to the i-th non-Id column. An empty text gives an empty
        /// header; any other text becomes a link to the current action with sort set to the column
        /// key, keeping nStartItem and search.
        /// </summary>
        private static void RenderHeader(HtmlHelper helper, HtmlTextWriter writer, string[] columns, string[] columnsDisplay)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int i = 0;
            string column = string.Empty;

            //Para cada una de las columnas buscadas
            foreach (string columnKey in columns)
            {
                //Obtenemos el texto de la cabecera que coresponda
                if (columnKey != "Id")
                {
                    // A columnsDisplay shorter than the list of non-Id columns throws
                    // IndexOutOfRangeException here.
                    column = columnsDisplay[i];

                    writer.RenderBeginTag(HtmlTextWriterTag.Th);

                    if (column.Equals(string.Empty))
                    {
                        writer.Write(helper.Encode(column));
                    }
                    else
                    {
                        // The action comes from route data, so the link points back to whichever
                        // action rendered the grid.
                        string action = (string)helper.ViewContext.RouteData.Values["action"];
                        int nStartItem = 1;
                        try
                        {
                            // Sorting keeps the current nStartItem, so a re-sorted grid stays at
                            // the same row position; without one it starts at 1.
                            nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
                        }
                        catch
                        {
                        }
                        string search = helper.ViewContext.HttpContext.Request.QueryString["search"];
                        MvcHtmlString link = helper.ActionLink(column, action, new { sort = columnKey, nStartItem = nStartItem, search = search });
                        writer.Write(link);
                    }
                    writer.RenderEndTag();
                    i++;
                }
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Crea la cabcera de la tabla de resultados, teniendo en cuenta los estilos de las columnas
        /// </summary>
        private static void RenderHeaderCss(HtmlHelper helper, HtmlTextWriter writer, string[] columns, 
            string[] columnsDisplay, string[] columnsCssClasses)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int i = 0;
            string column = string.Empty;

            //Para cada una de las columnas buscadas
            foreach (string columnKey in columns)
            {
                //Obtenemos el texto de la cabecera que coresponda
                if (columnKey != "Id")
                {
                    column = columnsDisplay[i];

                    // CSS classes are indexed like columnsDisplay, by non-Id position; a null
                    // array, or a null or empty entry, leaves the header without a class.
                    if (columnsCssClasses != null)
                    {
                        string cssClass = columnsCssClasses[i];
                        if (!string.IsNullOrEmpty(cssClass))
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
                    }

                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    if (column.Equals(string.Empty))
                    {
                        writer.Write(helper.Encode(column));
                    }
                    else
                    {
                        string action = (string)helper.ViewContext.RouteData.Values["action"];
                        int nStartItem = 1;
                        try
                        {
                            nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
                        }
                        catch
                        {
                        }
                        string search = helper.ViewContext.HttpContext.Request.QueryString["search"];
                        MvcHtmlString link = helper.ActionLink(column, action, new { sort = columnKey, nStartItem = nStartItem, search = search });
                        writer.Write(link);
                    }
                    writer.RenderEndTag();
                    i++;
                }
            }
            writer.RenderEndTag();
        }

        private static void RenderHeader(HtmlHelper helper, HtmlTextWriter writer, string[] columns,
            string[] columnsDisplay, string[] columnsWidth)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int i = 0;
            string column = string.Empty;

            //Para cada una de las columnas buscadas
            foreach (string columnKey in columns)
            {
                //Obtenemos el texto de la cabecera que coresponda
                column = columnsDisplay[i];

                // The width goes on the pending attribute list, so RenderBeginTag puts it on this
                // th; columnsWidth[i] must exist for every column.
                writer.AddAttribute(HtmlTextWriterAttribute.Width, columnsWidth[i]);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);

                if (column.Equals(string.Empty))
                {
                    writer.Write(helper.Encode(column));
                }
                else
                {
                    string action = (string)helper.ViewContext.RouteData.Values["action"];
                    int nStartItem = 1;
                    try
                    {
                        nStartItem = int.Parse(helper.ViewContext.HttpContext.Request.QueryString["nStartItem"]);
                    }
                    catch
                    {
                    }
                    string search = helper.ViewContext.HttpContext.Request.QueryString["search"];
                    MvcHtmlString link = helper.ActionLink(column, action, new { sort = columnKey, nStartItem = nStartItem, search = search });
                    writer.Write(link);
                }
                writer.RenderEndTag();
                i++;

            }
            writer.RenderEndTag();
        }

       
        /// <summary>
        /// Each non-Id column must name a public property of T; otherwise GetProperty returns null
        /// and the GetValue call throws NullReferenceException. A null property value renders as an
        /// empty cell.
        /// </summary>
        private static void RenderRow<T>(HtmlHelper helper, HtmlTextWriter writer, string[] columns, T item)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string column in columns.Where(c => c != "Id"))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                object value = typeof(T).GetProperty(column)
                                            .GetValue(item, null) ?? string.Empty;


                writer.Write(helper.Encode(value.ToString()));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }


        /// <summary>
        /// Renderiza la fila de la tabla de resultados
        /// </summary>
        private static void RenderRow(HtmlHelper helper, HtmlTextWriter writer, string[] columns, DataRow item)
        {
            // When Id is listed first, the row's field at index 0 becomes the tr id, so Id must
            // also be the table's first column for the attribute to hold the Id value.
            if (columns[0] == "Id")
                writer.AddAttribute(HtmlTextWriterAttribute.Id, item[0].ToString());

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            foreach(string column in columns)
            {
                if (column != "Id")
                {
                   writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    // A DataRow gives DBNull for an empty field, and DBNull.ToString() is empty,
                    // so such cells render blank.
                    object value = item[column] == null ? string.Empty : item[column];

                    // For SaleDate and Created only the text before the first space is kept, which
                    // drops the time from a value written as date, space, time.
                    if(column == "SaleDate" ||
                       column == "Created")
                    {
                        if(!string.IsNullOrEmpty(value.ToString()))
                            value = value.ToString().Split(' ')[0];
                    }

                    // Only the links and buttons that the repositories build as HtmlString are
                    // written as markup; every stored value is encoded.
                    if (value is IHtmlString)
                        writer.Write(value.ToString());
                    else
                        writer.Write(helper.Encode(value.ToString()));

                    writer.RenderEndTag();
                }
            }

            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes every column, Id included, putting the width at the same index on each td.
        /// </summary>
        private static void RenderRow(HtmlHelper helper, HtmlTextWriter writer, string[] columns, DataRow item, string[] columnsWidth)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            int i = 0;

            foreach (string column in columns)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Width, columnsWidth[i]);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                object value = item[column] == null ? string.Empty : item[column];

                if (value is IHtmlString)
                    writer.Write(value.ToString());
                else
                    writer.Write(helper.Encode(value.ToString()));

                writer.RenderEndTag();
                i++;
            }

            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes one full-width row of page links for a PagedList, bold for the current page, and
        /// writes nothing when there is only one page. Each link sends the zero-based page index
        /// and the list's sort expression to the current action.
        /// </summary>
        private static void RenderPagerRow<T>(HtmlHelper helper,
            HtmlTextWriter writer,
            PagedList<T> items,
            int columnCount)
        {
            if (items.TotalPageCount == 1)
                return;

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            // Added after the tr has opened, so the colspan lands on the td opened next.
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columnCount.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            string action = (string)helper.ViewContext
                                  .RouteData.Values["action"];

            for (int i = 0; i < items.TotalPageCount; i++)
            {
                if (i == items.PageIndex)
                    writer.Write(string.Format("<strong>{0}</strong>&nbsp;", i + 1));
                else
                {
                    string text = string.Format("{0}", i + 1);
                    MvcHtmlString link = helper.ActionLink(text, action,
                                        new { page = i, sort = items.SortExpression });
                    writer.Write(link + "&nbsp;");
                }
            }

            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }

    


}
