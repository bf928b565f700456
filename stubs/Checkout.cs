// Stand-in for the checkout service's client library, which can't be had here: it checks the
// request as the service would refuse it, a repeated request id included, and answers without any
// network or credential check.
using System.Collections.Generic;

namespace Com.Alacriti.Checkout.Utility
{
    public class InvocationContext
    {
        public string RequestId { get; }

        public InvocationContext(string processingId, string privateKey, string publicKey, string requestId)
        {
            RequestId = requestId;
        }
    }
}

namespace Com.Alacriti.Checkout.Model
{
    public class ErrorList : List<string>
    {
        public override string ToString()
        {
            return string.Join("; ", this);
        }
    }

    public class Payment
    {
        public string ConfirmationNumber { get; set; }
        public ErrorList ErrorList { get; } = new ErrorList();
    }
}

namespace Com.Alacriti.Checkout.Api
{
    public class Payment
    {
        private static readonly HashSet<string> requestIds = new HashSet<string>();
        private readonly string customerAccountReference, amount;
        private string token, digiSign, client;

        public Payment(string customerAccountReference, string amount)
        {
            this.customerAccountReference = customerAccountReference;
            this.amount = amount;
        }

        public Payment withToken(string token, string digiSign)
        {
            this.token = token;
            this.digiSign = digiSign;
            return this;
        }

        public Payment forClient(string clientId, string merchantAccountReferenceCode)
        {
            this.client = clientId + merchantAccountReferenceCode;
            return this;
        }

        public Model.Payment confirm(Utility.InvocationContext ctx, string envName)
        {
            Model.Payment result = new Model.Payment();
            if (string.IsNullOrEmpty(token)) result.ErrorList.Add("token is missing");
            if (string.IsNullOrEmpty(digiSign)) result.ErrorList.Add("digiSign is missing");
            if (string.IsNullOrEmpty(customerAccountReference)) result.ErrorList.Add("customer_account_reference is missing");
            lock (requestIds) if (!requestIds.Add(ctx.RequestId)) result.ErrorList.Add("requestId is a duplicate");
            if (result.ErrorList.Count == 0)
            {
                uint hash = 2166136261;
                foreach (char c in envName + client + customerAccountReference + amount + token + digiSign)
                {
                    hash = (hash ^ c) * 16777619;
                }
                result.ConfirmationNumber = hash.ToString("D10");
            }
            return result;
        }
    }
}
