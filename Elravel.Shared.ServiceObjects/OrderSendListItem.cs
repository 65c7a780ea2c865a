/*
 * One send record of an order: when and where it went, send id, what was sent, status, batch,
 * recipient email.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
	public class OrderSendListItem
	{
		public int Key { get; set; }
		/// <summary>
		/// Nullable, so a record not yet sent has no time.
		/// </summary>
		public DateTime? Sent { get; set; }
		public string SendID { get; set; }
		public string SentTo { get; set; }
		public string WhatWasSent { get; set; }
		public ChoiceInt Status { get; set; }
		public int BatchKey { get; set; }
		public bool DoesSendToAccount { get; set; }
		public string RecipientEmail { get; set; }
	}
}
