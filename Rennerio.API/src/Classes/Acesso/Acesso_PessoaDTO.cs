using Rennerio.Classes;

namespace Rennerio.API.Classes.Acesso
{
    /// <summary>
    /// A resident as the access system sends it: its own code (kept as CodigoIntegracao), the code of
    /// its unit there (the unit's CodigoIntegracao) and its contacts.
    /// </summary>
    public class Acesso_PessoaDTO
    {
        public int CodigoPessoa { get; set; }
        public int IDScondUnidade { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public string Tipo { get; set; }

        public PRT_ResidenteDTO Convert(PRT_ResidenteDTO residenteDTO)
        {
            residenteDTO.CodigoIntegracao = CodigoPessoa;
            residenteDTO.Nome = Nome;
            residenteDTO.CPF = CPF;
            residenteDTO.Email = Email;
            residenteDTO.CelularUm = Celular;
            residenteDTO.Tipo = Tipo;
            return residenteDTO;
        }

        public PRT_ResidenteDTO New()
        {
            return Convert(new PRT_ResidenteDTO());
        }
    }
}
