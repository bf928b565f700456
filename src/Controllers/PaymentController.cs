/*
 * Confirms a fixed 99.99 payment for a customer account and shows the outcome. It combines
 * credentials fixed in code with the token, digital signature and account reference read from the
 * request. It builds an InvocationContext, chains withToken, forClient and confirm on the payment
 * builder, then puts either the confirmation number or the error list into ViewBag.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Com.Alacriti.Checkout.Api;
using Com.Alacriti.Checkout.Utility;

namespace PaymentsWebAppFramework.Controllers
{
    public class PaymentController : Controller
    {
        public ActionResult Payment()
        {

            string client_id = "YOUR_CLIENT_ID";
            string merchant_account_reference_code = "YOUR_MERCHANT_ACCOUNT_REFERENCE_CODE";
            string public_key = "YOUR_PUBLIC_KEY";
            string private_key = "YOUR_PRIVATE_KEY";
            string processing_id = "YOUR_PROCESSING_ID";
            // Passed to confirm together with the context.
            string env_name = "qa";
            //Getting Token and Digital Signature from Mobile Application or UI 
            string token = Request.Params["token"];
            string digiSign = Request.Params["digiSign"];
            string customer_account_reference = Request.Params["customer_account_reference"];
            System.Console.WriteLine("in Payment action result");

            // Builds a request id such as irq12345 from a random number between 9 and int.MaxValue
            // minus one, because Random.Next excludes its upper bound.
            Random random = new Random();
            int number = random.Next(9, int.MaxValue);
            string requestId = "irq" + number.ToString();

            InvocationContext ctx = new InvocationContext(processing_id, private_key, public_key, requestId);
            Com.Alacriti.Checkout.Model.Payment payment = new Com.Alacriti.Checkout.Api.Payment(customer_account_reference, "99.99")
                                                                     .withToken(token, digiSign)
                                                                     .forClient(client_id, merchant_account_reference_code)
                                                                     .confirm(ctx, env_name);

            // A null confirmation number counts as failure, and the message then uses the error
            // list's ToString text.
            if (payment.ConfirmationNumber != null)
            {
                ViewBag.Message = "Your Payment is processed successfully with confirmation Number : " + payment.ConfirmationNumber;
            }
            else
            {
                ViewBag.Message = "Payment is not succesfull, failer with error " + payment.ErrorList.ToString();
            }

            return View();

        }
    }
}
