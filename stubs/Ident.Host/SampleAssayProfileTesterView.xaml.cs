// Stand-in for an assay plugin's profile tester view: its code-behind.
namespace Ident.Host
{
    public partial class SampleAssayProfileTesterView
    {
        public SampleAssayProfileTesterView()
        {
            InitializeComponent();
        }
    }
}
