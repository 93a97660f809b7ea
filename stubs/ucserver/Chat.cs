// Stand-in for the UC server: chat rooms, their members and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ucserver
{
    public partial class Server
    {
        private void RegisterChat()
        {
        }
    }
}
