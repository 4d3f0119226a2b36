using LogicLayer.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace UserInterfaceLayer
{
    public static class Program
    {
        /// <summary>
        /// The container MainForm.ShowForm resolves its child forms from.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            BuildServiceProvider();
            Application.Run(ServiceProvider.GetRequiredService<MainForm>());
        }

        /// <summary>
        /// Registers the logic layer, logging, the two shared configurations, MainForm and every
        /// form ShowForm opens. The child forms are transient, since a closed form is disposed.
        /// </summary>
        public static void BuildServiceProvider()
        {
            ServiceCollection services = new ServiceCollection();

            services.ConfigureLogicLayerServices();
            services.AddLogging();
            services.AddSingleton<Models.DetectionZoneConfiguration>();
            services.AddSingleton<Models.BlindZoneConfiguration>();
            services.AddSingleton<MainForm>();
            services.AddTransient<SetupForms.DetectionZoneSetup>();
            services.AddTransient<SetupForms.BlindZoneSetup>();
            services.AddTransient<ViewForms.DetectionZoneView>();
            services.AddTransient<ViewForms.BlindZoneView>();
            services.AddTransient<ViewForms.CombinedZonesView>();
            services.AddTransient<HelpForms.AboutHelpForm>();
            services.AddTransient<ComPortForms.ComPortSetup>();

            ServiceProvider = services.BuildServiceProvider();
        }
    }
}
