/*
 * Shapes person, vehicle and biometric records into request payloads. User carries an identity
 * plus an access window in Unix seconds, while UserAccess carries the identity alone.
 * UserAccessRule, UserGroup and UserRole link a user id to a rule, group or role, and
 * UserDestroyImageList and Users wrap arrays. The person and vehicle constructors of User clamp
 * unset or old validity dates and write the clamped values back into the DTO they receive, so
 * callers see those DTOs changed.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class User
    {
        /// <summary>
        /// The default window runs from one year before to ten years after the current local time.
        /// </summary>
        public User()
        {
            begin_time = Convert.ToInt64(DateTimeUtils.UnixTimeStampFromDateTime(DateTime.Now.AddYears(-1)));
            end_time = Convert.ToInt64(DateTimeUtils.UnixTimeStampFromDateTime(DateTime.Now.AddYears(10)));
        }
        /// <summary>
        /// Chains to the default constructor, so biometric users get that default window rather
        /// than dates of their own.
        /// </summary>
        public User(PRT_BiometriaControlIDDTO biometria) : this()
        {
            id = biometria.IDUser;
            name = biometria.Name;
            password = "";
            registration = biometria.NumeroApartamento;
            salt = "";
        }
        /// <summary>
        /// Does not chain to the default constructor, so both times are computed below from the
        /// person's dates.
        /// </summary>
        public User(PRT_PessoaDTO pessoa)
        {

            // An unset or pre-1999 start, such as DateTime.MinValue, becomes the first day of 2000
            // and is written back into pessoa.
            if (pessoa.DataValidadeInicial < new DateTime(1999, 1, 1))
                pessoa.DataValidadeInicial = new DateTime(2000, 1, 1);

            if (pessoa.DataValidadeFinal < new DateTime(1999, 1, 1))
                pessoa.DataValidadeFinal = DateTime.Now.AddYears(15);

            // The end defaults to five years from now; AUTORIZADO people take their own end date
            // instead, however near or far, and that comparison is exact and case-sensitive.
            DateTime final = DateTime.Now.AddYears(5);

            if (pessoa.TipoReferencia == "AUTORIZADO")
                final = pessoa.DataValidadeFinal;

            // Otherwise a DTO end replaces the default only when its year is later than the
            // default's year and earlier than 2030. An end within five years therefore still gets
            // the longer default, and once the current year plus five reaches 2029 no year passes
            // both tests.
            if (pessoa.DataValidadeFinal.Year > final.Year && pessoa.DataValidadeFinal.Year < 2030)
                final = pessoa.DataValidadeFinal;


            id = pessoa.CodigoPessoa;
            name = pessoa.Nome;
            password = "";
            registration = pessoa.Unidade;
            salt = "";
            // The start is midnight of the start date minus 180 minutes, so the window opens three
            // hours early, at 21:00 the evening before.
            begin_time = Convert.ToInt64(new DateTimeOffset(pessoa.DataValidadeInicial.Date).AddMinutes(-180).ToUnixTimeSeconds());
            // The end is midnight at the start of the final date, so that day itself falls outside
            // the window.
            end_time = Convert.ToInt64(new DateTimeOffset(final.Date).ToUnixTimeSeconds());
        }

        /// <summary>
        /// Only a Tipo of exactly Facial fills the object; any other value leaves id 0, strings
        /// null and both times 0, and a null Tipo throws.
        /// </summary>
        public User(PRT_PessoaDTO pessoa, string Tipo)
        {
            if (Tipo.Equals("Facial"))
            {
                // Here the cutoff is 2000 and an old start becomes one year ago, unlike in the
                // person constructor above.
                if (pessoa.DataValidadeInicial < new DateTime(2000, 1, 1))
                    pessoa.DataValidadeInicial = DateTime.Now.AddYears(-1);

                if (pessoa.DataValidadeFinal < new DateTime(2000, 1, 1))
                    pessoa.DataValidadeFinal = DateTime.Now.AddYears(15);

                DateTime final = DateTime.Now.AddYears(5);
                if (pessoa.DataValidadeFinal.Year > final.Year && pessoa.DataValidadeFinal.Year < 2030)
                    final = pessoa.DataValidadeFinal;

                id = pessoa.CodigoPessoa;
                name = pessoa.Nome;
                password = "";
                registration = pessoa.Unidade;
                salt = "";
                // Full date and time are kept here: there is no midnight rounding, no 180-minute
                // shift and no AUTORIZADO case.
                begin_time = Convert.ToInt64(new DateTimeOffset(pessoa.DataValidadeInicial).ToUnixTimeSeconds());
                end_time = Convert.ToInt64(new DateTimeOffset(final).ToUnixTimeSeconds());
            }

        }
        /// <summary>
        /// Vehicle dates are clamped like a facial user's, with a ten-year fallback end, and are
        /// written back into veiculo.
        /// </summary>
        public User(PRT_VeiculoDTO veiculo)
        {
            if (veiculo.DataValidadeInicial < new DateTime(2000, 1, 1))
                veiculo.DataValidadeInicial = DateTime.Now.AddYears(-1);
            if (veiculo.DataValidadeFinal < new DateTime(2000, 1, 1))
                veiculo.DataValidadeFinal = DateTime.Now.AddYears(10);
            DateTime final = DateTime.Now.AddYears(5);
            if (veiculo.DataValidadeFinal.Year > final.Year && veiculo.DataValidadeFinal.Year < 2030)
                final = veiculo.DataValidadeFinal;
            // Caps the end at the vehicle's own end date, so an end one year away replaces the
            // five-year default.
            if (veiculo.DataValidadeFinal < final)
                final = veiculo.DataValidadeFinal;
            id = veiculo.Codigo;
            name = veiculo.Placa;
            password = "";
            registration = veiculo.NumeroApartamento;
            salt = "";
            begin_time = Convert.ToInt64(new DateTimeOffset(veiculo.DataValidadeInicial).ToUnixTimeSeconds());
            end_time = Convert.ToInt64(new DateTimeOffset(final).ToUnixTimeSeconds());
        }


        public long id { get; set; }
        public string registration { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public long begin_time { get; set; }
        public long end_time { get; set; }
        public string salt { get; set; }
    }

    public class UserAccess
    {
        /// <summary>
        /// Copies the identity only; password and salt are reset to empty rather than taken from
        /// user.
        /// </summary>
        public UserAccess(User user)
        {
            id = user.id;
            name = user.name;
            password = "";
            registration = user.registration;
            salt = "";
        }
        public UserAccess(PRT_BiometriaControlIDDTO biometria)
        {
            id = biometria.IDUser;
            name = biometria.Name;
            password = "";
            registration = biometria.NumeroApartamento;
            salt = "";
        }
        public UserAccess(PRT_PessoaDTO pessoa)
        {
            id = pessoa.CodigoPessoa;
            name = pessoa.Nome;
            password = "";
            registration = pessoa.Unidade;
            salt = "";
        }


        public long id { get; set; }
        public string registration { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string salt { get; set; }
    }

    public class UserAccessRule
    {
        public UserAccessRule(PRT_PessoaDTO pessoa, long IdRule)
        {
            user_id = pessoa.CodigoPessoa;
            access_rule_id = IdRule;
        }

        public long user_id { get; set; }
        public long access_rule_id { get; set; }
    }

    public class UserDestroyImageList
    {
        public UserDestroyImageList()
        {

        }

        public UserDestroyImageList(long[] user_ids)
        {
            this.user_ids = user_ids;
        }

        public long[] user_ids { get; set; }

    }

    public class UserGrid
    {
        public UserGrid(User item)
        {

        }

        public UserGrid()
        {

        }
        public long ID { get; set; }
        public string registration { get; set; }
        public string Nome { get; set; }
        public string password { get; set; }
        public long begin_time { get; set; }
        public long end_time { get; set; }
        public string salt { get; set; }
        public int Templates { get; set; }
        public System.Collections.Generic.List<Template> TemplateOBJ { get; set; }
        public int Cartoes { get; set; }
        public System.Collections.Generic.List<Card> CartoesOBJ { get; set; }
        public bool Bloqueado { get; set; }
        public int CodigoBiometria { get; set; }
        public int CodigoImagem { get; set; }
        public int Faces { get; set; }
        public Face FaceOBJ { get; set; }


    }

    public class UserGroup
    {
        public UserGroup(PRT_PessoaDTO pessoa, long IdGrupo)
        {
            group_id = IdGrupo;
            user_id = pessoa.CodigoPessoa;
        }
        public UserGroup(PRT_VeiculoDTO veiculo, long IdGrupo)
        {
            group_id = IdGrupo;
            user_id = veiculo.Codigo;
        }
        /// <summary>
        /// A null group falls back to group id 1.
        /// </summary>
        public UserGroup(PRT_PessoaDTO pessoa, Group gp)
        {
            group_id = gp != null ? gp.id : 1;
            user_id = pessoa.CodigoPessoa;
        }
        /// <summary>
        /// The argument order is user, then route, and the route id is stored as the group id.
        /// </summary>
        public UserGroup(long iduser, long idRota)
        {
            group_id = idRota;
            user_id = iduser;
        }

        public long user_id { get; set; }
        public long group_id { get; set; }
    }

    public class UserRole
    {
        public UserRole(long userId, bool adm)
        {
            user_id = userId;
            role = adm ? 1 : 0;
        }
        public UserRole(PRT_PessoaDTO pessoa)
        {
            user_id = pessoa.CodigoPessoa;
            // Only an exact S marks an administrator; a lowercase s, an empty value or null all
            // give role 0.
            role = pessoa.Administrador == "S" ? 1 : 0;
        }
        public UserRole(PRT_VeiculoDTO veiculo)
        {
            // Vehicles have no administrator flag, so they are always sent as non-administrators.
            role = 0;
            user_id = veiculo.Codigo;
        }

        public long user_id { get; set; }
        public int role { get; set; }
    }

    public class Users
    {
        public Users()
        {

        }

        public Users(User[] users)
        {
            this.users = users;
        }

        public User[] users { get; set; }
    }
}
