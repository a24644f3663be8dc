/*
 * Places emoticon sprites over an NGUI label whose text contains tags such as "<a_7>".
 * CalculateExpressionPos walks the text and splits it into lines kept in m_LineList. It replaces
 * each tag that names a sprite in the EmotionIcon atlas with four spaces, records the tag's x
 * position and row, and then places one clone of a hidden template sprite for each recorded tag.
 * Clones for labels go into m_ELabelObjs; clones for the input field go into m_EInputObjs, with
 * width data in m_EList. ClearObjs and ResetData destroy these clones. GetChatContent joins the
 * lines from the last layout.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIAimFont
{
	private static List<string> m_LineList = new List<string> ();
	public static List<Emotion> m_EList = new List<Emotion> ();
	private static List<Emotion> m_EInfoList = new List<Emotion> ();
	public static List<GameObject> m_EInputObjs = new List<GameObject> ();
	private static List<GameObject> m_ELabelObjs = new List<GameObject> ();

	/// <summary>
	/// Destroys only the input-field sprites and their width data; label sprites are left for
	/// ClearObjs.
	/// </summary>
	public static void ResetData ()
	{
		for (int i = 0; i < m_EInputObjs.Count; i++) {
			GameObject.Destroy (m_EInputObjs [i]);
		}
		m_EInputObjs.Clear ();
		m_EList.Clear ();
	}

	public static void ClearObjs ()
	{
		for (int i = 0; i < m_ELabelObjs.Count; i++) {
			GameObject.Destroy (m_ELabelObjs [i]);
		}
		m_ELabelObjs.Clear ();
	}
	
	public static string GetChatContent ()
	{
		string str = string.Empty;
		
		for (int i = 0; i < m_LineList.Count; i++) {
			str += m_LineList [i];
		}
		
		// Only the last newline is removed. For example, the lines "ab\n" and "cd\n" join to
		// "ab\ncd".
		if (str.EndsWith ("\n"))
			str = str.Substring (0, str.LastIndexOf ("\n"));
		
		return str;
	}
	
	public static bool CalculateExpressionPos (UILabel uiLabel, int baseLineWidth, int yOffset = 0, bool isLabel = true)
	{
		bool isExist = false;
		string text = uiLabel.text;
		// Rows step down by one font size. With a font size of 20, row 2 sits at y -40 before
		// offsets.
		int rowWidth = -uiLabel.fontSize;
		int widthHalfEmotion = uiLabel.fontSize;
		// With a font size of 20, the indent is 1 + 10 = 11.
		int indent = 1 + (int)(0.5f * uiLabel.fontSize);
		NGUIText.finalSize = uiLabel.defaultFontSize;//防止重新赋值text,combined属性不起作用
		uiLabel.UpdateNGUIText ();
		m_LineList.Clear ();
		m_EInfoList.Clear ();
		int index = 0;
		int w = 0;
		int start = 0;
		string chatContent = string.Empty;
		UIAtlas atlas = Resources.Load<UIAtlas> ("PicPrefabs/EmotionIcon");
		for (int i = 0, imax = text.Length; i < imax; ++i) {
			if (text [i] == '\n') {
				chatContent = text.Substring (start, i - start);
				m_LineList.Add (chatContent + "\n");
				index++;
				start = i + 1;
			} else if (text [i] == '<' && text.IndexOf (">", i) > i && text.IndexOf (">", i) < imax && i + 2 < imax && text [i + 2] == '_') {
				int posGap = text.IndexOf (">", i) - i + 1;
				string emoName = text.Substring (i + 1, posGap - 2);
				Emotion emoInfo = new Emotion ();
				if (emoName.Contains ("_")) {
					float posX = 0.0f;
					int offset = 4;
					// A known sprite's tag becomes four spaces, so offset 4 skips them. An unknown
					// tag stays as text, and its offset covers the name plus both brackets.
					if (isEmotion (atlas, emoName)) {
						text=text.Remove (i, posGap);
						text=text.Insert (i, "    ");
					} else {
						offset = emoName.Length + 2;
					}
					isExist = true;
					// imax is refreshed because the replacement may have changed the text length.
					imax = text.Length;
					// w is the printed width of the current line up to the tag.
					w = Mathf.RoundToInt( NGUIText.CalculatePrintedSize (text.Substring (start, i - start)).x);
					if (!isLabel) {
						Emotion emotion = new Emotion ();
						emotion.name = emoName;
						emotion.index = i;
						emotion.minwWidth = w;
						emotion.maxwWidth = Mathf.RoundToInt (NGUIText.CalculatePrintedSize (text.Substring (start, i - start + 3)).x);
						m_EList.Add (emotion);
					}
					// The line is closed here when the tag starts within one font size of the line
					// width.
					if (w > baseLineWidth - widthHalfEmotion) {
						chatContent = text.Substring (start, i - start + 1);
						m_LineList.Add (chatContent + "\n");
						//emo放不下，emo放到下一行，并且压到第二行去
						
						if (w > baseLineWidth - Mathf.RoundToInt (0.5f * widthHalfEmotion) && w < baseLineWidth) {
							posX = w;
							start = i + offset;
							//跳过<_pictureid>长度
							emoInfo.name = emoName;
							emoInfo.xPos = posX + indent;
							emoInfo.rowNum = index;
							index++;
						} else {
							posX = 0;
							index++;
							//表情符偏移一行
							start = i;
							//下一次与上一次重叠，表情符未偏移
							emoInfo.name = emoName;
							emoInfo.xPos = posX + indent;
							//换行的x坐标为0
							emoInfo.rowNum = index;
						}
							
					} else {//emo正常
						posX = w;
						emoInfo.name = emoName;
						emoInfo.xPos = posX + indent;
						emoInfo.rowNum = index;
					}
					m_EInfoList.Add (emoInfo);
				}
			} else {
				// An ordinary character: the line so far is measured, and once it reaches
				// baseLineWidth it is closed after this character.
				if (i - start < 0)
					continue;
				float wid = Mathf.RoundToInt (NGUIText.CalculatePrintedSize (text.Substring (start, i - start + 1)).x);
				if (wid >= baseLineWidth) {
					chatContent = text.Substring (start, i - start + 1);
					m_LineList.Add (chatContent + "\n");
					start = i + 1;
					index++;
				}
				// The last character flushes the remaining text as a final line without a newline.
				if (i == imax - 1) {
					if (i - start < 0)
						continue;
					chatContent = text.Substring (start, i - start + 1);
					m_LineList.Add (chatContent);
				}
			}
		}
		uiLabel.text = text;
		if (!isLabel) {
			// For the input field, the edited text is written back to the UIInput two levels above
			// the label, so the label must sit in that hierarchy.
			uiLabel.transform.parent.parent.GetComponent<UIInput> ().value = text;
		}
		// Every child except the template "aimObj" is destroyed, which removes clones from the
		// previous layout.
		for (int i = 0; i < uiLabel.transform.childCount; i++) {
			Transform trans = uiLabel.transform.GetChild (i);
			if (!trans.gameObject.name.Equals ("aimObj"))
				GameObject.Destroy (trans.gameObject);
		}
		if (m_EInfoList.Count > 0) {
			GameObject tempObj = null;
			// The template is created once, left inactive and sized to one font size square; later
			// calls reuse it.
			if (uiLabel.transform.Find ("aimObj") == null) {
				tempObj = new GameObject ();
				tempObj.transform.parent = uiLabel.transform;
				tempObj.transform.localScale = Vector3.one;
				tempObj.transform.localPosition = Vector3.zero;
				tempObj.layer = uiLabel.gameObject.layer;
				tempObj.name = "aimObj";
				tempObj.AddComponent<UISprite> ().SetDimensions (widthHalfEmotion, widthHalfEmotion);
				tempObj.SetActive (false);
			} else {
				tempObj = uiLabel.transform.Find ("aimObj").gameObject;
			}
			for (int i = 0; i < m_EInfoList.Count; i++) {
				GameObject aimObj = GameObject.Instantiate(tempObj);
				aimObj.transform.parent = tempObj.transform.parent;
				aimObj.transform.localScale = Vector3.one;
				aimObj.name = "aimObj_" + i;
				// x is measured from the label's left edge (minus half its width), and y is the
				// row offset plus yOffset. A BottomLeft pivot adds the label height.
				aimObj.transform.localPosition = new Vector3 (m_EInfoList [i].xPos,
			                                             m_EInfoList [i].rowNum * rowWidth) + new Vector3 (-uiLabel.width / 2, yOffset, 0);

				if (uiLabel.pivot == UIWidget.Pivot.BottomLeft) {
					aimObj.transform.localPosition = aimObj.transform.localPosition + new Vector3 (0, uiLabel.height);
				}

				aimObj.SetActive (true);
				UISprite sprite = aimObj.GetComponent<UISprite> ();
				// One depth above the label so the sprite draws over the spaces that replaced the
				// tag.
				sprite.depth = uiLabel.depth + 1;
				sprite.atlas = atlas;
				sprite.spriteName = m_EInfoList [i].name;
				Debug.Log (sprite.spriteName);
				if (isLabel) {
					m_ELabelObjs.Add (aimObj);
				} else {
					m_EInputObjs.Add (aimObj);
				}
			}

		}

		return isExist;
	}

	/// <summary>
	/// A linear search of the atlas for an exact sprite name match.
	/// </summary>
	static bool isEmotion (UIAtlas atlas, string name)
	{
		for (int i = 0; i < atlas.spriteList.Count; i++) {
			if (atlas.spriteList [i].name.Equals (name))
				return true;
		}
		return false;
	}

}
