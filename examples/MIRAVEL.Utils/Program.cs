// Plays the video file named first on the command line through a player from MIRAVEL.Utils' player factory (play, pause,
// seek, stop), printing the state and position the player reports, then transcodes it through
// TranscoderMachine to the second file named and prints how the transcoder ends.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Utils;
using MIRAVEL.Utils.Utils;
using MIRAVEL.Utils.ZalteRen;

static class Program
{
    /// <summary>Settings that answer every value with the default its caller gives.</summary>
    class DefaultSettings : RealProxy
    {
        public DefaultSettings() : base(typeof(IConfigurationManager)) { }
        public override IMessage Invoke(IMessage aMessage)
        {
            var call = (IMethodCallMessage)aMessage;
            return new ReturnMessage(call.MethodName == "GetValue" && call.ArgCount == 2 ? call.Args[1] : null, null, 0, call.LogicalCallContext, call);
        }
    }

    static void Main(string[] args)
    {
        Ole32.Use();   // as the program's start does
        Console.WriteLine("MIRAVEL.Utils on the media stand-ins (DirectShowLib, MediaFoundation, MediaCoClasses): nothing is decoded");
        ConfigurationManager.Instance = (IConfigurationManager)new DefaultSettings().GetTransparentProxy();
        ContainerProvider.Container = new CompositeServiceLocator();
        new InitModule().Initialize();

        var player = ContainerProvider.GetInstance<IPlayerFactory>().CreatePlayer(EVideoplayerType.AnyPlayer, new Panel());
        Action<string> report = step => Console.WriteLine("{0,-6} {1,-8} {2} / {3} ms", step, player.State, player.GetCurrentPosition(true), player.OverallTime);
        var video = new miravelVideoFile { Filename = args[0] };
        Console.WriteLine("Player: {0} over {1}", player.GetType().Name, ((VideoPlayerProxy)player).CurrentPlayer.GetType().Name);
        Console.WriteLine("Open   {0} {1}", player.Play(new List<miravelVideoFile> { video }), video.ErrorMessage);
        report("Play");
        player.Pause();
        report("Pause");
        player.Goto(player.OverallTime / 2, false);
        report("Seek");
        player.Stop();
        report("Stop");
        player.Close();

        var transcoder = new TranscoderMachine();
        bool set = transcoder.SetSourceFile(args[0], args[1], EShootingFormat.H264, 4000000, false);
        Console.WriteLine("Transcode to {0}: graph built {1}, error \"{2}\"", args[1], set, transcoder.ErrorString);
    }
}
