/*
 * Reads and writes element text and attributes in an XML file, choosing one element by an XPath
 * expression evaluated from the root element. Two overloads first bind a given namespace URI to a
 * fixed prefix. Each call loads the file anew and each setter saves it back, so no document is
 * kept between calls. Getters report failure through their return value, while setters catch every
 * error and leave the file unchanged.
 */
using System;
using System.Xml;

namespace Miredex.Data
{
	/// <summary>
	/// Xml 的摘要说明。
	/// </summary>
	public class Xml
	{
		// 获取节点内容
		public static string GetNodeText(string strFile, string strNode)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver, external DTDs and entities referenced by the file are not
				// fetched while loading.
				doc.XmlResolver = null;
				doc.Load(strFile);

				XmlNode node = doc.DocumentElement.SelectSingleNode(strNode);

				// If no element matches, node is null and the resulting exception's message is
				// returned in place of the text.
				return node.InnerText;
			}
			catch(Exception ex)
			{
				return ex.Message;
			}
		}

		// 设置节点内容
		public static void SetNodeText(string strFile, string strNode, string strText)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);
				XmlNode node = doc.DocumentElement.SelectSingleNode(strNode);

				node.InnerText = strText;
				doc.Save(strFile);
			}
			catch(Exception)
			{
			}
		}

		// 获取节点属性
		public static string GetNodeAttribute(string strFile, string strNode,string strAttribute)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);
				XmlNode node = doc.DocumentElement.SelectSingleNode(strNode);
				// A missing element or attribute ends in the catch and returns an empty string.
				return node.Attributes[strAttribute].Value;
			}
			catch(Exception)
			{
				return "";
			}
		}

		//设定节点属性
		public static void SetNodeAttribute(string strFile, string strNode, string strAttribute, string strValue)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);
				XmlNode node = doc.DocumentElement.SelectSingleNode(strNode);
				// Only an existing attribute can be changed: an absent one gives null here, the
				// assignment throws and nothing is saved.
				node.Attributes[strAttribute].Value = strValue;
				doc.Save(strFile);
			}
			catch(Exception)
			{
			}
		}

		// 得到特定节点的特定属性，需要namespace
		public static string GetNodeAttribute(string strFile, string strNamespace,
											 string strNode, string strNodeSelect,string strAttributes)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);

				XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("miredex",strNamespace);
				// The fixed "miredex" prefix is tied to strNamespace, so the elements must be in
				// that namespace; e.g. node "cfg" and select "item" give
				// "//miredex:cfg/miredex:item".
				string strSel = string.Format("//{0}:{1}/{0}:{2}", "miredex", strNode, strNodeSelect);

				XmlNode node = doc.DocumentElement.SelectSingleNode(strSel,nsmgr);
				// Failures here return the exception message rather than the empty string that the
				// overload without a namespace gives.
				return node.Attributes[strAttributes].Value;
			}
			catch(Exception ex)
			{
				return ex.Message;
			}
		}

		// 设定特定节点的特定属性，需要namespace
		public static void SetNodeAttribute(string strFile, string strNamespace,
											string strNode, string strNodeSelect,string strAttributes,string strValue)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);

				XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
				nsmgr.AddNamespace("miredex",strNamespace);
				// Built the same way as in the reader, so both find the first strNodeSelect child
				// under any strNode in that namespace.
				string strSel = string.Format("//{0}:{1}/{0}:{2}", "miredex", strNode, strNodeSelect);

				XmlNode node = doc.DocumentElement.SelectSingleNode(strSel,nsmgr);
				node.Attributes[strAttributes].Value = strValue;
				doc.Save(strFile);
			}
			catch(Exception)
			{
			}
		}

	}
}
