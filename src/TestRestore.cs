/*
 * Handles restore events the same way: every handler clears m_Process, the products event stores
 * the array, and each restore outcome is logged, with the product ID on success.
 */
using UnityEngine;

public class TestRestore : MonoBehaviour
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

	private void PaymentEvent_RestoreFailed(string _Description)
	{
		this.m_Process = false;
		Debug.LogError("Restore failed: " + _Description);
	}

	private void PaymentEvent_RestoreFinished()
	{
		this.m_Process = false;
		Debug.Log("Restore finished");
	}

	private void PaymentEvent_Restored(string _ProductID, byte[] _Receipt)
	{
		this.m_Process = false;
		Debug.Log("Success restore payment: " + _ProductID);
	}
}
