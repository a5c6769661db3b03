// Stand-in for Prime31's in-app billing (IAP, GoogleIAB). The store is a billing service that is
// not rebuilt: every purchase is answered unpaid with an error text, restore finds nothing and the
// inventory query finds nothing. Only a test's own call to AnswerPaidForTest makes it answer paid;
// the host never does.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class IAPProduct { }

	public static class IAP
	{
		static bool paid;

		/// <summary>For tests only: makes later purchases answer paid (true) or unpaid (false).</summary>
		public static void AnswerPaidForTest (bool answerPaid) => paid = answerPaid;

		public static void init (string androidPublicKey) { }

		public static void requestProductData (string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			completionHandler (new List<IAPProduct> ());
		}

		public static void purchaseConsumableProduct (string productId, Action<bool, string> completionHandler) => Answer (completionHandler);

		public static void purchaseNonconsumableProduct (string productId, Action<bool, string> completionHandler) => Answer (completionHandler);

		static void Answer (Action<bool, string> completionHandler)
		{
			completionHandler (paid, paid ? null : "the store is not reachable: no purchase was made");
		}

		public static void restoreCompletedTransactions (Action<string> completionHandler) { }
	}

	public static class GoogleIAB
	{
		public static void queryInventory (string[] skus) => Debug.Log ("GoogleIAB: the inventory is empty");
	}
}
