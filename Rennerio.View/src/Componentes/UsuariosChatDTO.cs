/*
 * Pairs a Socket with a user name string. Each public virtual property wraps a private
 * auto-property, so subclasses may override access to either value.
 */
using System;

using System.Net.Sockets;

namespace  Rennerio.View.Componentes
{
    public class UsuariosChatDTO
    {
		#region Atributos da Interface
		private Socket _socket { get; set; } 
		private String _usuario { get; set; } 

		public virtual Socket Socket
		{
			get { return _socket; }
			set { _socket = value; }
		} 
		public virtual String Usuario
		{
			get { return _usuario; }
			set { _usuario = value; }
		} 

		#endregion Atributos da Interface
    }
}
