/*
 * Handles payment events: each handler clears m_Process, the products event keeps the received
 * array in m_Products, and success, failure or cancellation is logged.
 */
using UnityEngine;

public class TestPayment : MonoBehaviour
{
	private bool m_Process;
	private Product[] m_Products;

	private void Start()
	{
	}

	private void OnDestroy()
	{
	}

	private void OnGUI()
	{
	}

	private void PaymentEvent_Products(Product[] _Products)
	{
		this.m_Process = false;
		this.m_Products = _Products;
	}

	/// <summary>
	/// The receipt bytes are not kept; only a success message is logged.
	/// </summary>
	private void PaymentEvent_Complete(string _ProductID, byte[] _Receipt)
	{
		this.m_Process = false;
		Debug.Log("Success payment");
	}

	private void PaymentEvent_Failed(string _ProductID, string _Description)
	{
		this.m_Process = false;
		Debug.LogError("Failed payment: " + _Description);
	}

	private void PaymentEvent_Canceled(string _ProductID, string _Description)
	{
		this.m_Process = false;
		Debug.LogError("Cancel payment: " + _Description);
	}
}
