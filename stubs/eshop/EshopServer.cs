// Stand-in for the shop's web server (eshop_admin/stockapi.php and eshop_admin/an_inv.php), which
// is not part of this program and can't be had. It answers the XML requests the screens send,
// computing every reply from the request and the products and orders of eshop.xml; stock
// movements, removed history and take changes hold for as long as it runs.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Eshop
{
    public class EshopServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly XElement products;
        private readonly XElement orders;

        public EshopServer(string dataFile, string prefix)
        {
            XElement data = XElement.Load(dataFile);
            products = data.Element("products");
            orders = data.Element("orders");
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:80/";
            new EshopServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eshop.xml"), prefix).Start();
            Console.WriteLine("eshop stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        // One request at a time, so the data needs no lock.
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string reply;

            if (path.StartsWith("/eshop_admin/images/"))
            {
                string name = path.Substring("/eshop_admin/images/".Length);
                if (!products.Elements("product").Any(p => (string)p.Attribute("products_image") == name))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                context.Response.ContentType = "image/png";
                Placeholder().WriteTo(context.Response.OutputStream);
                return;
            }

            XElement request;
            try
            {
                request = XElement.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
            }
            catch (Exception)
            {
                Write(context, "Bad request");
                return;
            }

            if (path == "/eshop_admin/stockapi.php")
            {
                reply = StockApi(request, "http://" + context.Request.Url.Authority + "/eshop_admin/images/");
            }
            else if (path == "/eshop_admin/an_inv.php")
            {
                reply = Invoices(request);
            }
            else
            {
                reply = null;
            }
            if (reply == null)
            {
                context.Response.StatusCode = 404;
                return;
            }
            Write(context, reply);
        }

        // Values go out with a bare "&", as the screens escape every "&" of a reply themselves.
        private static void Write(HttpListenerContext context, string reply)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(reply.Replace("&amp;", "&"));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static MemoryStream Placeholder()
        {
            MemoryStream stream = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(16, 16))
            {
                Graphics.FromImage(bitmap).Clear(Color.White);
                bitmap.Save(stream, ImageFormat.Png);
            }
            return stream;
        }

        private static string Value(XElement request, string name)
        {
            return ((string)request.Element(name) ?? "").Trim();
        }

        /// <summary>
        /// stockapi.php: the product is looked up by products_model when that is filled, else by
        /// products_barcode. IN and OUT add quantity (negative for OUT) to its stock as a new
        /// history movement; DeleteHistory takes the newest movement back out. A reply without
        /// products_name means no such product, or no history to remove.
        /// </summary>
        private string StockApi(XElement request, string imageUrl)
        {
            string model = Value(request, "products_model");
            string barcode = Value(request, "products_barcode");
            XElement product = products.Elements("product").FirstOrDefault(p => model != ""
                ? (string)p.Attribute("products_model") == model
                : barcode != "" && (string)p.Attribute("products_barcode") == barcode);

            string action = Value(request, "action");
            if (action == "IN" || action == "OUT")
            {
                if (product != null)
                {
                    int quantity = int.Parse(Value(request, "quantity"));
                    product.SetAttributeValue("products_inventory", (int)product.Attribute("products_inventory") + quantity);
                    product.Add(new XElement("history",
                        new XAttribute("date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                        new XAttribute("quantity", quantity),
                        new XAttribute("pcname", Value(request, "pcname")),
                        new XAttribute("username", Value(request, "username"))));
                }
            }
            else if (action == "DeleteHistory")
            {
                XElement newest = product == null ? null : product.Elements("history").LastOrDefault();
                if (newest == null)
                {
                    product = null;
                }
                else
                {
                    product.SetAttributeValue("products_inventory", (int)product.Attribute("products_inventory") - (int)newest.Attribute("quantity"));
                    newest.Remove();
                }
            }
            else if (action != "SearchSKU")
            {
                return "Unknown action " + action;
            }

            XElement reply = new XElement("stock");
            if (product != null)
            {
                foreach (string name in new[] { "products_model", "products_barcode", "products_name", "products_inventory", "products_price" })
                {
                    reply.Add(new XElement(name, (string)product.Attribute(name)));
                }
                reply.Add(new XElement("products_image", imageUrl + (string)product.Attribute("products_image")));
                // Newest movement first.
                reply.Add(new XElement("stock_history", product.Elements("history").Reverse().Select(h =>
                {
                    int quantity = (int)h.Attribute("quantity");
                    return new XElement("history", (string)h.Attribute("date") + "  " + (quantity < 0 ? "OUT " : "IN ") + Math.Abs(quantity)
                        + " pc  by " + (string)h.Attribute("pcname") + " / " + (string)h.Attribute("username"));
                })));
            }
            return reply.ToString();
        }

        /// <summary>
        /// an_inv.php: searchSummary lists every order line of the whole days from poStartDate to
        /// poEndDate; searchReservationInvoice lists the lines of the orders of invoiceType that
        /// match every filled filter; updateReservationStatus sets the take of one line and answers
        /// that line, or null (a 404) for an unknown line.
        /// </summary>
        private string Invoices(XElement request)
        {
            string action = Value(request, "action");
            XElement found = new XElement("orders");

            if (action == "searchSummary")
            {
                DateTime start = DateTime.Parse(Value(request, "poStartDate"), CultureInfo.InvariantCulture).Date;
                DateTime end = DateTime.Parse(Value(request, "poEndDate"), CultureInfo.InvariantCulture).Date.AddDays(1);
                foreach (XElement order in orders.Elements("order"))
                {
                    DateTime purchased = DateTime.Parse((string)order.Attribute("date_purchased"), CultureInfo.InvariantCulture);
                    if (purchased >= start && purchased < end)
                    {
                        foreach (XElement line in order.Elements("line"))
                        {
                            found.Add(OrderLine(order, line, "customers_id", "customers_firstname", "customers_lastname", "products_name",
                                "products_model", "final_price", "products_discount", "products_quantity", "products_take", "orders_id",
                                "orders_status_name", "payment_method", "date_purchased", "products_barcode"));
                        }
                    }
                }
            }
            else if (action == "searchReservationInvoice")
            {
                // Each filled filter of the request must equal the line's field; customer_mobile is
                // the customer's phone.
                string[] filters = { "products_barcode", "products_model", "orders_id", "customer_mobile" };
                string[] fields = { "products_barcode", "products_model", "orders_id", "customers_telephone" };
                foreach (XElement order in orders.Elements("order").Where(o => (string)o.Attribute("invoiceType") == Value(request, "invoiceType")))
                {
                    foreach (XElement line in order.Elements("line"))
                    {
                        if (Enumerable.Range(0, filters.Length).All(i => Value(request, filters[i]) == "" || Value(request, filters[i]) == Field(order, line, fields[i])))
                        {
                            found.Add(OrderLine(order, line, "orders_id", "orders_status_name", "customers_fullname", "customers_telephone",
                                "orders_products_id", "products_name", "products_model", "final_price", "products_discount", "products_quantity",
                                "products_arrival", "products_take", "date_purchased"));
                        }
                    }
                }
            }
            else if (action == "updateReservationStatus")
            {
                XElement line = orders.Elements("order").Elements("line")
                    .FirstOrDefault(l => (string)l.Attribute("orders_products_id") == Value(request, "orders_products_id"));
                if (line == null)
                {
                    return null;
                }
                line.SetAttributeValue("products_take", Value(request, "products_take"));
                found.Add(OrderLine(line.Parent, line, "orders_products_id", "products_take"));
            }
            else
            {
                return "Unknown action " + action;
            }
            return new XElement("response", found).ToString();
        }

        private XElement OrderLine(XElement order, XElement line, params string[] names)
        {
            return new XElement("order", names.Select(name => new XElement(name, Field(order, line, name))));
        }

        // Each field comes from the line, else its order, else the line's product.
        private string Field(XElement order, XElement line, string name)
        {
            if (name == "customers_fullname")
            {
                return (string)order.Attribute("customers_firstname") + " " + (string)order.Attribute("customers_lastname");
            }
            return (string)(line.Attribute(name) ?? order.Attribute(name)
                ?? products.Elements("product").First(p => (string)p.Attribute("products_model") == (string)line.Attribute("products_model")).Attribute(name));
        }
    }
}
