using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZALROTO
{
	// Project files (*.vrxac): SaveProject, Open and OpenProject. A project is an XML document with
	// one element per value of the state that New resets, named after its field; numbers are
	// culture-invariant and arrays are written as space-separated values in row order.
	public partial class LACVRX : Form
	{
		const string ProjectRoot = "LineArrayProject";

		static readonly string[] ProjectFields = {
			"stProject", "bArr1", "bArr2", "bArr1Draw", "bArr2Draw", "bArr1Flown", "bArr2Flown",
			"bArr1Pole", "bArr2Pole", "bArr1PoleFront", "bArr2PoleFront",
			"Arr1Boxes", "Arr2Boxes", "Arr1BoxesGr", "Arr2BoxesGr", "Arr1SubGr", "Arr2SubGr",
			"nArr1BoxNum", "nArr2BoxNum", "nArr1BoxNumGr", "nArr2BoxNumGr", "nArr1SubNumGr", "nArr2SubNumGr",
			"SA1", "SA2", "SA1Gr", "SA2Gr", "SA1BotGS", "SA2BotGS",
			"Arr1ThrowMode", "Arr2ThrowMode", "Arr1ThrowModeGr", "Arr2ThrowModeGr",
			"Arr1Att", "Arr2Att", "Arr1AttGr", "Arr2AttGr", "Arr1AttSubGr", "Arr2AttSubGr",
			"Arr1TopX", "Arr1TopY", "Arr2TopX", "Arr2TopY", "Arr1GrTopX", "Arr1GrTopY", "Arr2GrTopX", "Arr2GrTopY",
			"Arr1BotX", "Arr1BotY", "Arr2BotX", "Arr2BotY", "Arr1GrBotX", "Arr1GrBotY", "Arr2GrBotX", "Arr2GrBotY",
			"Arr1Del", "Arr2Del", "Arr1DelGr", "Arr2DelGr",
			"Arr1Frame", "Arr2Frame", "Arr1FrRPHoleChoice", "Arr1RrRPHoleChoice", "Arr2FrRPHoleChoice", "Arr2RrRPHoleChoice",
			"FrontRigPoint1", "RearRigPoint1", "FrontRigPoint2", "RearRigPoint2",
			"CableWeight1", "CableWeight2", "bDualPoints1", "bDualPoints2", "DsgnFtr",
			"PlaneCoords", "CntrPlX", "CntrPlY", "bDrawPL", "bFR", "mXw", "mYw", "nNumPlane",
			"Flts1", "Flts2", "FltsGr1", "FltsGr2", "FltsCalc1", "FltsCalc2", "GainEQ",
			"bEnableAllBtn1", "bEnableAllBtn2", "bEnableAllBtnGr1", "bEnableAllBtnGr2",
			"colGroupsArr1", "colGroupsArr2", "colGroupsArrGr1", "colGroupsArrGr2"
		};

		// Values kept only in controls: the four frequencies and their check boxes, the colour map
		// frequency (0..3) and the graph type (0 levels, 1 coverage lines, 2 colour map).
		static readonly string[] ProjectView = {
			"cbFreq1", "cbFreq2", "cbFreq3", "cbFreq4", "chbFreq1", "chbFreq2", "chbFreq3", "chbFreq4", "rbFreq", "Graph"
		};

		private void SaveProject(string fileName)
		{
			if (fileName == null)
			{
				if (saveFileDialog1.ShowDialog() != DialogResult.OK)
					return;
				fileName = saveFileDialog1.FileName;
			}
			RadioButton[] rbF = { rbFreq1, rbFreq2, rbFreq3, rbFreq4 };
			int[] view = {
				cbFreq1.SelectedIndex, cbFreq2.SelectedIndex, cbFreq3.SelectedIndex, cbFreq4.SelectedIndex,
				chbFreq1.Checked ? 1 : 0, chbFreq2.Checked ? 1 : 0, chbFreq3.Checked ? 1 : 0, chbFreq4.Checked ? 1 : 0,
				Array.FindIndex(rbF, rb => rb.Checked), rbISO.Checked ? 1 : rbColMap.Checked ? 2 : 0
			};
			XElement x = new XElement(ProjectRoot);
			ProjectValues(x, false, view);
			try
			{
				x.Save(fileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot save \"" + fileName + "\": " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ProjectNamed(fileName);
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Like Save, Open from the menu does nothing while the File menu is disabled.
			if (fileToolStripMenuItem.Enabled)
				openToolStripButton_Click(sender, e);
		}

		private void openToolStripButton_Click(object sender, EventArgs e)
		{
			if (bFileChange)
			{
				// The same offer to save as New and closing the window make; Cancel opens nothing.
				string name = FileName.Length == 0 ? "Untitled" : Path.GetFileName(FileName);
				DialogResult result = MessageBox.Show("Do you want to save the changes to \"" + name + "\"", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (result == DialogResult.Cancel)
					return;
				if (result == DialogResult.Yes)
					SaveProject(FileName.Length == 0 ? null : FileName);
			}
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				OpenProject(openFileDialog1.FileName);
		}

		/// <summary>
		/// Reads a project file into the form and refreshes the controls and views. A file that is
		/// not a project gives a message and returns false with the current project unchanged.
		/// </summary>
		private bool OpenProject(string fileName)
		{
			XElement x;
			try
			{
				x = XDocument.Load(fileName).Root;
			}
			catch (Exception)
			{
				x = null;
			}
			int[] view = new int[ProjectView.Length];
			bool bOK = x != null && x.Name == ProjectRoot;
			if (bOK)
			{
				// The values are read into the fields only; on a bad value the copy taken first is
				// put back, before any control has been touched.
				XElement hold = new XElement(ProjectRoot);
				ProjectValues(hold, false, view);
				try
				{
					ProjectValues(x, true, view);
				}
				catch (Exception)
				{
					ProjectValues(hold, true, view);
					bOK = false;
				}
			}
			if (!bOK)
			{
				MessageBox.Show("\"" + Path.GetFileName(fileName) + "\" is not a project file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The controls are filled from the fields as New does, with the mapping tab selected and
			// bRecalc held false; the array set-ups run the same code as the user's clicks.
			if (tabCntrMain.SelectedTab == tabArrayConf)
				tabCntrMain.SelectedTab = tabMapping;
			bRecalc = false;
			tbProjectM.Text = stProject;
			tbProjectC.Text = stProject;
			(DsgnFtr == DesignFactor.DF5 ? rbDF5_1 : DsgnFtr == DesignFactor.DF7 ? rbDF7_1 : rbDF10_1).Checked = true;
			SetCoords();
			bool bOn1 = bArr1, bOn2 = bArr2, bFlown1 = bArr1Flown, bFlown2 = bArr2Flown, bDraw1 = bArr1Draw;
			// A ground array is set up from flown, so that its first box list is rebuilt.
			ArrFlownSet(1);
			if (!bFlown1)
				ArrGroundSet(1);
			ArrFlownSet(2);
			if (!bFlown2)
				ArrGroundSet(2);
			// Arr1Reset and Arr2Reset switch an array; the arrays to be on are switched on first,
			// so that one array is always on.
			bArr1 = false;
			bArr2 = false;
			if (bOn1)
				Arr1Reset();
			if (bOn2)
				Arr2Reset();
			if (!bOn1)
			{
				bArr1 = true;
				Arr1Reset();
			}
			if (!bOn2)
			{
				bArr2 = true;
				Arr2Reset();
			}
			// Clicking the lamp of the array whose rigging is shown.
			bArr1Draw = !bDraw1;
			bArr2Draw = bDraw1;
			if (bDraw1)
				Arr1DrawReset();
			else
				Arr2DrawReset();

			// The set-up above runs change handlers that rewrite some values with defaults, so the
			// file's values are read again before the recalculation.
			ProjectValues(x, true, view);
			// The frequencies are set last, with bRecalc false again, so that no calculation on the
			// way picks a colour map frequency of its own.
			bRecalc = false;
			ComboBox[] cbF = { cbFreq1, cbFreq2, cbFreq3, cbFreq4 };
			CheckBox[] chbF = { chbFreq1, chbFreq2, chbFreq3, chbFreq4 };
			RadioButton[] rbF = { rbFreq1, rbFreq2, rbFreq3, rbFreq4 };
			for (int i = 0; i < 4; i++)
			{
				cbF[i].SelectedIndex = view[i];
				chbF[i].Checked = view[i + 4] != 0;
				rbF[i].Checked = view[8] == i;
			}
			bRecalc = true;
			(view[9] == 1 ? rbISO : view[9] == 2 ? rbColMap : rbSPL1).Checked = true;
			BoxesInit();
			Recalculate();
			AcousticRestart();
			panelGroup1M.Refresh();
			panelGroup1C.Refresh();
			panelGroup2M.Refresh();
			panelGroup2C.Refresh();
			panelTextA.Refresh();
			panelText.Refresh();
			panFRtxt.Refresh();
			if (rbColMap.Checked)
				GLwin.Refresh();
			else
				panelRoom.Refresh();
			ProjectNamed(fileName);
			return true;
		}

		private void ProjectNamed(string fileName)
		{
			FileName = fileName;
			this.Text = "DRADETIA VRX Line Array Calculator - " + Path.GetFileName(fileName);
			bFileChange = false;
		}

		/// <summary>
		/// Writes every value of ProjectFields and ProjectView (held in view) as a child element of
		/// x, or with load reads them back from x. Arrays are filled in place. A missing or malformed
		/// value throws.
		/// </summary>
		private void ProjectValues(XElement x, bool load, int[] view)
		{
			foreach (string name in ProjectFields)
			{
				FieldInfo f = typeof(LACVRX).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				object v = f.GetValue(this);
				XElement e = load ? x.Element(name) : new XElement(name);
				if (e == null)
					throw new FormatException(name);
				Collection<Collection<int>> groups = v as Collection<Collection<int>>;
				Array a = v as Array;
				if (groups != null)
				{
					// One <G> of 1-based box numbers per group.
					if (load)
					{
						Collection<int>[] g = e.Elements("G").Select(eg => new Collection<int>((int[])ProjectArray(eg.Value, typeof(int)))).ToArray();
						groups.Clear();
						foreach (Collection<int> c in g)
							groups.Add(c);
					}
					else
					{
						foreach (Collection<int> c in groups)
							e.Add(new XElement("G", ProjectText(c.ToArray())));
					}
				}
				else if (a != null && a.GetType().GetElementType() == typeof(EQGraphControl.filter))
				{
					// One <F> per filter, its members as attributes; a filter without a type has no
					// type attribute.
					XElement[] ef = load ? e.Elements("F").ToArray() : new XElement[a.Length];
					if (ef.Length != a.Length)
						throw new FormatException(name);
					for (int i = 0; i < a.Length; i++)
					{
						int[] ix = a.Rank == 1 ? new[] { i } : new[] { i / a.GetLength(1), i % a.GetLength(1) };
						object flt = load ? new EQGraphControl.filter() : a.GetValue(ix);
						if (!load)
							e.Add(ef[i] = new XElement("F"));
						foreach (FieldInfo m in typeof(EQGraphControl.filter).GetFields())
						{
							if (load)
							{
								XAttribute at = ef[i].Attribute(m.Name);
								if (at == null && m.FieldType != typeof(string))
									throw new FormatException(name);
								if (at != null)
									m.SetValue(flt, ProjectValue(at.Value, m.FieldType));
							}
							else if (m.GetValue(flt) != null)
							{
								ef[i].SetAttributeValue(m.Name, ProjectText(m.GetValue(flt)));
							}
						}
						if (load)
							a.SetValue(flt, ix);
					}
				}
				else if (a != null)
				{
					if (load)
					{
						Array r = ProjectArray(e.Value, a.GetType().GetElementType());
						if (r.Length != a.Length)
							throw new FormatException(name);
						for (int i = 0; i < a.Length; i++)
						{
							if (a.Rank == 1)
								a.SetValue(r.GetValue(i), i);
							else
								a.SetValue(r.GetValue(i), i / a.GetLength(1), i % a.GetLength(1));
						}
					}
					else
					{
						e.Value = ProjectText(a);
					}
				}
				else if (load)
				{
					f.SetValue(this, ProjectValue(e.Value, f.FieldType));
				}
				else
				{
					e.Value = ProjectText(v);
				}
				if (!load)
					x.Add(e);
			}
			for (int i = 0; i < view.Length; i++)
			{
				if (!load)
					x.Add(new XElement(ProjectView[i], ProjectText(view[i])));
				else if (x.Element(ProjectView[i]) == null)
					throw new FormatException(ProjectView[i]);
				else
					view[i] = (int)ProjectValue(x.Element(ProjectView[i]).Value, typeof(int));
			}
		}

		// Invariant text of a value, enums as their number; an array gives its elements in row
		// order separated by spaces.
		static string ProjectText(object v)
		{
			if (v is Array)
				return string.Join(" ", ((Array)v).Cast<object>().Select(ProjectText));
			if (v is Enum)
				v = Convert.ToInt32(v);
			if (v is float)
				return ((float)v).ToString("R", CultureInfo.InvariantCulture);
			if (v is double)
				return ((double)v).ToString("R", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		static object ProjectValue(string s, Type t)
		{
			// XML reads every line break as "\n"; the multi-line project name box wants "\r\n".
			if (t == typeof(string))
				return s.Replace("\r\n", "\n").Replace("\n", "\r\n");
			if (t.IsEnum)
				return Enum.ToObject(t, int.Parse(s, CultureInfo.InvariantCulture));
			return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
		}

		static Array ProjectArray(string s, Type t)
		{
			string[] parts = s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			Array r = Array.CreateInstance(t, parts.Length);
			for (int i = 0; i < parts.Length; i++)
				r.SetValue(ProjectValue(parts[i], t), i);
			return r;
		}
	}
}
