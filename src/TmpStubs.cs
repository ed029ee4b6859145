namespace ZALROTO { public partial class LACVRX {
 void SaveProject(string f){} void openToolStripButton_Click(object s, System.EventArgs e){} void openToolStripMenuItem_Click(object s, System.EventArgs e){}
 } }
