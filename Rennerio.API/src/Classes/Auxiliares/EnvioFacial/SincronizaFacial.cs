/*
 * Sends a person's face record to, or removes it from, the facial readers and intercom panels
 * linked to a client's access route. Each public method resolves a list of route–equipment
 * associations from the db, loads each device's record by client and device code based on the
 * TipoEquipamento text, and passes it to a vendor connection class that is created and disposed
 * per device. Every device call yields a RespSincronizaFacial, and these are gathered into the
 * returned list. Two of the paths remember which devices succeeded and, when a later device fails,
 * delete the person from those devices again. No state is kept between calls.
 */
using Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial
{
    /// <summary>
    /// Holds only static methods and has no fields, so callers never need an instance and
    /// concurrent calls share nothing here.
    /// </summary>
    public class SincronizaFacial
    {
        /// <summary>
        /// Looks up route number 66 for the client, sorts its associated devices into one list per
        /// vendor type, and then runs the INSERT or DELETE action on each device. It returns one
        /// response per device call. Failures on one device do not stop or undo the others.
        /// </summary>
        public static List<RespSincronizaFacial> SincronizaFacialMobile(string action, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ImagemDTO imgDTO)
        {
            RespSincronizaFacial resposta = new RespSincronizaFacial();
            resposta.Sucesso = false;

            // The catch block only rethrows with `throw;`, which keeps the original stack trace,
            // so database or device exceptions reach the caller unchanged.
            try
            {
                List<object> Equipamentos = new List<object>();

                // FirstOrDefault yields null when the client has no route 66. In that case the if
                // below is skipped and an empty list is returned.
                PRO_RotaUniversalDTO rotaMobile = db.PRO_RotaUniversal.Where(w => w.CodigoCliente == codCliente && w.NumeroRota == 66).FirstOrDefault();

                List<RespSincronizaFacial> Respostas = new List<RespSincronizaFacial>();

                if (rotaMobile != null)
                {
                    // All associations of that route for this client are loaded at once; the
                    // vendor records are then fetched one query per association inside the loop.
                    List<PRO_AssociaRotaEquipamentoDTO> TemporaryEquipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == rotaMobile.Codigo).ToList();
                    // Separate buckets per vendor fix the order of the output: every Intelbras
                    // facial response comes first, then Control ID, then Hikvision, then Intelbras
                    // porteiro, whatever order the associations had.
                    List<PRO_ControlID_FacialDTO> ControlIdFacial = new List<PRO_ControlID_FacialDTO>();
                    List<PRO_Intelbras_FacialDTO> InteFace = new List<PRO_Intelbras_FacialDTO>();
                    List<PRO_Hikvision_FacialDTO> HikVision = new List<PRO_Hikvision_FacialDTO>();
                    List<PRO_Int_PorteiroDTO> InteX = new List<PRO_Int_PorteiroDTO>();

                    foreach (var equip in TemporaryEquipamentos)
                    {
                        // The switch matches the type text exactly, including case and spacing.
                        // Any other value falls to default and the association is ignored.
                        switch (equip.TipoEquipamento)
                        {
                            case "Control ID - Leitor Facial":
                                PRO_ControlID_FacialDTO Id = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                // A Control ID association whose device record is not found is
                                // left out of the bucket, so it produces no response.
                                if (Id != null) { ControlIdFacial.Add(Id); }
                                break;

                            case "INTELBRAS - Leitor Facial":
                                PRO_Intelbras_FacialDTO InFace = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                InteFace.Add(InFace);
                                break;

                            case "HIKVISION - Leitor Facial":
                                PRO_Hikvision_FacialDTO hik = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                HikVision.Add(hik);
                                break;

                            case "INTELBRAS - Porteiro":
                                PRO_Int_PorteiroDTO xPe = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                InteX.Add(xPe);
                                break;

                            default:
                                break;
                        }
                    }

                    #region Alocação Equipamentos

                    // The Intelbras facial reader uses one EnviarFace call for both actions. The
                    // last argument is false for INSERT and true for DELETE.
                    if (InteFace.Count > 0)
                    {
                        foreach (var item in InteFace)
                        {
                            using (csConexaoIntelbrasFacial facial = new csConexaoIntelbrasFacial())
                            {
                                // An action other than "INSERT" or "DELETE" matches neither
                                // branch, so the device is contacted through a new connection but
                                // nothing is added to Respostas.
                                if (action == "INSERT") { Respostas.Add(facial.EnviarFace(item, pessoa, imgDTO, false)); }
                                else if (action == "DELETE") { Respostas.Add(facial.EnviarFace(item, pessoa, imgDTO, true)); }
                            }
                        }
                    }

                    if (ControlIdFacial.Count > 0)
                    {
                        foreach (var item in ControlIdFacial)
                        {
                            // The Control ID connection receives the device record and the image
                            // at construction, so CriarUsuario below only needs the person.
                            using (csConexaoControlIDFacial Idesk = new csConexaoControlIDFacial(item, imgDTO))
                            {
                                if (action == "INSERT")
                                {
                                    Respostas.Add(Idesk.CriarUsuario(pessoa));
                                }
                                else if (action == "DELETE")
                                {
                                    // Excluir returns only a bool, so the response is built here,
                                    // carrying the device description and code. It starts as a
                                    // failure, and Sucesso becomes true only when Excluir reports
                                    // success.
                                    RespSincronizaFacial respIdFac = new RespSincronizaFacial() { DescricaoEquip = item.Descricao, CodigoEquip = item.Codigo, Sucesso = false };
                                    if (!Idesk.Excluir(pessoa.CodigoPessoa))
                                    {
                                        respIdFac.RespostaEquip = "Erro";
                                        Respostas.Add(respIdFac);
                                    }
                                    else
                                    {
                                        respIdFac.Sucesso = true;
                                        respIdFac.RespostaEquip = "200 OK";
                                        Respostas.Add(respIdFac);
                                    }

                                }
                            }
                        }
                    }

                    if (HikVision.Count > 0)
                    {
                        foreach (var item in HikVision)
                        {
                            using (csConexaoHikVisionFacial HikesFacial = new csConexaoHikVisionFacial(item))
                            {
                                // The Hikvision enrolment is valid from now until twenty years
                                // from now; for example, a call at 09:00 gives a window ending at
                                // 09:00 on the same date twenty years later. DateTime.Now is read
                                // twice, so the end can be a few ticks past exactly twenty years.
                                if (action == "INSERT") { Respostas.Add(HikesFacial.EnviarPessoa(pessoa, DateTime.Now, DateTime.Now.AddYears(20), "")); }
                                else if (action == "DELETE") { Respostas.Add(HikesFacial.DeletarPessoa(pessoa)); }
                            }
                        }
                    }

                    // Intelbras porteiro panels are handled only on INSERT. A DELETE leaves them
                    // untouched and adds no response for them.
                    if (InteX.Count > 0)
                    {
                        foreach (var item in InteX)
                        {
                            using (csConexaoIntelbrasFacial Face = new csConexaoIntelbrasFacial())
                            {
                                if (action == "INSERT")
                                {
                                    Respostas.Add(Face.EnviarFacialXPE(item, pessoa, imgDTO));
                                }

                            }
                        }
                    }

                    #endregion Alocação Equipamentos

                }
                resposta.RespostaEquip = "O clinte não possui a Rota MobileFacial";
                // The list holds only device call results; when there is no route, no associations
                // or no matching type, it is empty.
                return Respostas;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same route 66 lookup as SincronizaFacialMobile, but devices are handled one by one in
        /// association order. A failure triggers deletion from earlier successful devices. It
        /// returns the responses plus the description of the failing association, or a message when
        /// the route is missing.
        /// </summary>
        public static (List<RespSincronizaFacial> Respostas, string Erros) SincronizaFacialVisitante(string action, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ImagemDTO imgDTO)
        {

            List<RespSincronizaFacial> Respostas = new List<RespSincronizaFacial>();
            string erro = null;
            // Each entry pairs the TipoEquipamento text with the device record that accepted the
            // action. The undo switch below casts obj back using that text, so the two must always
            // be stored together.
            List<(string Tipo, object obj)> rollBackPessoa = new List<(string Tipo, object obj)>();

            PRO_RotaUniversalDTO rotaMobile = db.PRO_RotaUniversal.Where(w => w.CodigoCliente == codCliente && w.NumeroRota == 66).FirstOrDefault();

            // Without route 66 the method stops before touching any device. It returns an empty
            // list and a Portuguese message in Erros.
            if (rotaMobile == null) { return (Respostas, "O cliente não possui a Rota MobileFacial"); }

            List<PRO_AssociaRotaEquipamentoDTO> TemporaryEquipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == rotaMobile.Codigo).ToList();

            // An explicit enumerator inside using behaves like a foreach over the list and
            // disposes the enumerator when the loop ends.
            using (List<PRO_AssociaRotaEquipamentoDTO>.Enumerator enumerator = TemporaryEquipamentos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PRO_AssociaRotaEquipamentoDTO equip = enumerator.Current;
                    // Both locals are reset on every pass, so a type that matches no case leaves
                    // resposta null and the association is skipped.
                    RespSincronizaFacial resposta = null;
                    object Equipamento = null;

                    switch (equip.TipoEquipamento)
                    {
                        case "Control ID - Leitor Facial":
                            Equipamento = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                            if (Equipamento != null)
                            {
                                using (csConexaoControlIDFacial Idesk = new csConexaoControlIDFacial((PRO_ControlID_FacialDTO)Equipamento, imgDTO))
                                {
                                    // Unlike SincronizaFacialMobile, any action other than
                                    // "INSERT" takes the delete branch here. For example, "UPDATE"
                                    // removes the person.
                                    if (action == "INSERT")
                                    {
                                        resposta = Idesk.CriarUsuario(pessoa);
                                    }
                                    else
                                    {
                                        if (!Idesk.Excluir(pessoa.CodigoPessoa))
                                        {
                                            // These responses set only Sucesso and RespostaEquip;
                                            // the device description and code stay unset on this
                                            // path.
                                            resposta = new RespSincronizaFacial();
                                            resposta.Sucesso = false;
                                            resposta.RespostaEquip = "Erro";

                                        }
                                        else
                                        {
                                            resposta = new RespSincronizaFacial();
                                            resposta.Sucesso = true;
                                            resposta.RespostaEquip = "200 OK";

                                        }

                                    }
                                }
                            }
                            break;

                        case "INTELBRAS - Leitor Facial":
                            Equipamento = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                            if (Equipamento != null)
                            {
                                using (csConexaoIntelbrasFacial face = new csConexaoIntelbrasFacial())
                                {
                                    // Both arms call EnviarFace; the ternary only switches the
                                    // final flag from false (send) to true (remove).
                                    resposta = (action == "INSERT") ? face.EnviarFace((PRO_Intelbras_FacialDTO)Equipamento, pessoa, imgDTO, false) : face.EnviarFace((PRO_Intelbras_FacialDTO)Equipamento, pessoa, imgDTO, true);
                                }
                            }
                            break;

                        case "HIKVISION - Leitor Facial":
                            Equipamento = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                            if (Equipamento != null)
                            {
                                using (csConexaoHikVisionFacial HikesFacial = new csConexaoHikVisionFacial((PRO_Hikvision_FacialDTO)Equipamento))
                                {
                                    // Insert uses the same twenty-year validity window as the
                                    // mobile path. Any other action deletes the person from the
                                    // Hikvision device.
                                    resposta = (action == "INSERT") ? HikesFacial.EnviarPessoa(pessoa, DateTime.Now, DateTime.Now.AddYears(20), "") : HikesFacial.DeletarPessoa(pessoa);
                                }
                            }
                            break;

                        case "INTELBRAS - Porteiro":
                            Equipamento = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                            if (Equipamento != null)
                            {
                                using (csConexaoIntelbrasFacial Face = new csConexaoIntelbrasFacial())
                                {
                                    // For a porteiro panel, only INSERT produces a response. Other
                                    // actions leave resposta null, so the panel is neither
                                    // reported nor recorded for undo.
                                    if (action == "INSERT") { resposta = Face.EnviarFacialXPE((PRO_Int_PorteiroDTO)Equipamento, pessoa, imgDTO); }
                                }
                            }
                            break;
                    }

                    // A null response covers three cases: a missing device record, an unhandled
                    // type, and a porteiro with a non-INSERT action. None of these counts as
                    // success or failure.
                    if (resposta != null)
                    {
                        Respostas.Add(resposta);

                        // The failed response is already in Respostas before the undo runs, so the
                        // caller sees which device rejected the action.
                        if (!resposta.Sucesso)
                        {
                            // Only the latest failing association's description is kept. If two
                            // devices fail, Erros names the second.
                            erro = equip.Descricao;
                            // The undo walks every device recorded so far and always deletes the
                            // person, regardless of the action. For example, after successes on A
                            // and B, a failure on C deletes from A and then B.
                            foreach (var item in rollBackPessoa)
                            {
                                var tipo = item.Tipo;
                                var obj = item.obj;
                                switch (tipo)
                                {
                                    case "Control ID - Leitor Facial":
                                        PRO_ControlID_FacialDTO ctrlId = (PRO_ControlID_FacialDTO)obj;
                                        using (csConexaoControlIDFacial Idesk = new csConexaoControlIDFacial(ctrlId, imgDTO))
                                        {
                                            // The bool from Excluir is not checked, so a failed
                                            // undo on a Control ID device goes unreported.
                                            Idesk.Excluir(pessoa.CodigoPessoa);
                                        }
                                        break;

                                    case "INTELBRAS - Leitor Facial":
                                        using (csConexaoIntelbrasFacial face = new csConexaoIntelbrasFacial())
                                        {
                                            // resposta is overwritten by the undo result, but the
                                            // continue below skips the add, so undo results never
                                            // reach Respostas.
                                            resposta = face.EnviarFace((PRO_Intelbras_FacialDTO)obj, pessoa, imgDTO, true);
                                        }
                                        break;

                                    case "HIKVISION - Leitor Facial":
                                        using (csConexaoHikVisionFacial HikesFacial = new csConexaoHikVisionFacial((PRO_Hikvision_FacialDTO)obj))
                                        {
                                            resposta = HikesFacial.DeletarPessoa(pessoa);
                                        }
                                        break;

                                    // Porteiro panels get no undo step and keep whatever was sent
                                    // to them.
                                    case "INTELBRAS - Porteiro":
                                        break;
                                }
                            }
                            // continue moves on to the next association rather than ending the
                            // loop. rollBackPessoa is not cleared, so a later failure repeats the
                            // undo over every device recorded before it.
                            continue;
                        }
                        else
                        {
                            // Only successful devices are recorded, in the order they succeeded,
                            // which is the order the undo loop replays.
                            rollBackPessoa.Add((equip.TipoEquipamento, Equipamento));
                        }

                    }
                }
            }

            // Erros is null when no device returned a failed response, including when nothing was
            // contacted.
            return (Respostas, erro);

        }

        /// <summary>
        /// Same per-device flow, undo and return shape as SincronizaFacialVisitante. The route
        /// comes from the user's apartment and the person's TipoReferencia instead of route 66, and
        /// there is no missing-route message.
        /// </summary>
        public static (List<RespSincronizaFacial> Respostas, string Erros) SincronizaFacialMobileV2(APT_UsuarioDTO usuario, string action, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ImagemDTO imgDTO)
        {
            List<RespSincronizaFacial> Respostas = new List<RespSincronizaFacial>();
            string erro = null;
            List<(string Tipo, object obj)> rollBackPessoa = new List<(string Tipo, object obj)>();

            // The apartment is matched by client and the user's NumeroApartamento. The queries
            // below read its route codes inside their filters.
            PRT_ApartamentoDTO unidade = db.PRT_Apartamento.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == usuario.NumeroApartamento).FirstOrDefault();
            List<PRO_AssociaRotaEquipamentoDTO> TemporaryEquipamentos = null;

            // Each reference type selects a different route field of the apartment. Any other
            // value, such as "VISITANTE", leaves TemporaryEquipamentos null, and the method
            // returns an empty list with a null Erros.
            switch (pessoa.TipoReferencia)
            {
                case "RESIDENTE":

                    TemporaryEquipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == unidade.CodigoRotaResidente).ToList();

                    break;
                case "AUTORIZADO":

                    TemporaryEquipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == unidade.CodigoRotaAutorizado).ToList();

                    break;
                case "FUNCIONARIO":

                    TemporaryEquipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == unidade.CodigoRotaFuncionario).ToList();

                    break;
            }


            // This null check only covers an unmatched TipoReferencia. A route with no
            // associations gives an empty list and the loop simply does nothing.
            if (TemporaryEquipamentos != null)
            {
                using (List<PRO_AssociaRotaEquipamentoDTO>.Enumerator enumerator = TemporaryEquipamentos.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PRO_AssociaRotaEquipamentoDTO equip = enumerator.Current;
                        RespSincronizaFacial resposta = null;
                        object Equipamento = null;

                        switch (equip.TipoEquipamento)
                        {
                            case "Control ID - Leitor Facial":
                                Equipamento = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                if (Equipamento != null)
                                {
                                    using (csConexaoControlIDFacial Idesk = new csConexaoControlIDFacial((PRO_ControlID_FacialDTO)Equipamento, imgDTO))
                                    {
                                        // As in the visitor path, every action other than "INSERT"
                                        // is treated as a deletion from the Control ID device.
                                        if (action == "INSERT")
                                        {
                                            resposta = Idesk.CriarUsuario(pessoa);
                                        }
                                        else
                                        {
                                            if (!Idesk.Excluir(pessoa.CodigoPessoa))
                                            {
                                                // Failure response built here because Excluir
                                                // returns only a bool; no device description or code
                                                // is filled in.
                                                resposta = new RespSincronizaFacial();
                                                resposta.Sucesso = false;
                                                resposta.RespostaEquip = "Erro";

                                            }
                                            else
                                            {
                                                resposta = new RespSincronizaFacial();
                                                resposta.Sucesso = true;
                                                resposta.RespostaEquip = "200 OK";

                                            }

                                        }
                                    }
                                }
                                break;

                            case "INTELBRAS - Leitor Facial":
                                Equipamento = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                if (Equipamento != null)
                                {
                                    using (csConexaoIntelbrasFacial face = new csConexaoIntelbrasFacial())
                                    {
                                        // One EnviarFace call serves both actions; the final flag
                                        // is true for anything that is not INSERT.
                                        resposta = (action == "INSERT") ? face.EnviarFace((PRO_Intelbras_FacialDTO)Equipamento, pessoa, imgDTO, false) : face.EnviarFace((PRO_Intelbras_FacialDTO)Equipamento, pessoa, imgDTO, true);
                                    }
                                }
                                break;

                            case "HIKVISION - Leitor Facial":
                                Equipamento = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                if (Equipamento != null)
                                {
                                    using (csConexaoHikVisionFacial HikesFacial = new csConexaoHikVisionFacial((PRO_Hikvision_FacialDTO)Equipamento))
                                    {
                                        // Enrolment runs from now to twenty years ahead; any other
                                        // action calls DeletarPessoa.
                                        resposta = (action == "INSERT") ? HikesFacial.EnviarPessoa(pessoa, DateTime.Now, DateTime.Now.AddYears(20), "") : HikesFacial.DeletarPessoa(pessoa);
                                    }
                                }
                                break;

                            case "INTELBRAS - Porteiro":
                                Equipamento = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                if (Equipamento != null)
                                {
                                    using (csConexaoIntelbrasFacial Face = new csConexaoIntelbrasFacial())
                                    {
                                        // A porteiro panel responds only to INSERT, so other
                                        // actions yield no response and no undo entry.
                                        if (action == "INSERT") { resposta = Face.EnviarFacialXPE((PRO_Int_PorteiroDTO)Equipamento, pessoa, imgDTO); }
                                    }
                                }
                                break;
                        }

                        // Null responses (device not found, unhandled type, or porteiro without
                        // INSERT) are skipped entirely.
                        if (resposta != null)
                        {
                            Respostas.Add(resposta);

                            if (!resposta.Sucesso)
                            {
                                // Erros holds only the description of the last association that
                                // failed.
                                erro = equip.Descricao;
                                // Every device that succeeded earlier has the person deleted, even
                                // when the requested action was already a deletion.
                                foreach (var item in rollBackPessoa)
                                {
                                    var tipo = item.Tipo;
                                    var obj = item.obj;
                                    switch (tipo)
                                    {
                                        case "Control ID - Leitor Facial":
                                            PRO_ControlID_FacialDTO ctrlId = (PRO_ControlID_FacialDTO)obj;
                                            using (csConexaoControlIDFacial Idesk = new csConexaoControlIDFacial(ctrlId, imgDTO))
                                            {
                                                // The undo result on Control ID devices is
                                                // discarded.
                                                Idesk.Excluir(pessoa.CodigoPessoa);
                                            }
                                            break;

                                        case "INTELBRAS - Leitor Facial":
                                            using (csConexaoIntelbrasFacial face = new csConexaoIntelbrasFacial())
                                            {
                                                // The reassigned resposta is never added, because
                                                // the continue below follows the loop.
                                                resposta = face.EnviarFace((PRO_Intelbras_FacialDTO)obj, pessoa, imgDTO, true);
                                            }
                                            break;

                                        case "HIKVISION - Leitor Facial":
                                            using (csConexaoHikVisionFacial HikesFacial = new csConexaoHikVisionFacial((PRO_Hikvision_FacialDTO)obj))
                                            {
                                                resposta = HikesFacial.DeletarPessoa(pessoa);
                                            }
                                            break;

                                        case "INTELBRAS - Porteiro":
                                            // Porteiro panels are not undone.
                                            break;
                                    }
                                }
                                // Processing continues with the remaining associations, and the
                                // success list keeps growing, so each new failure repeats the undo
                                // on all earlier successes.
                                continue;
                            }
                            else
                            {
                                // Recording the type text with the record lets the undo switch
                                // cast obj to the right DTO later.
                                rollBackPessoa.Add((equip.TipoEquipamento, Equipamento));
                            }

                        }
                    }
                }
            }
            // The caller gets every device response in association order, plus a null Erros when
            // no device reported failure.
            return (Respostas, erro);
        }
    }
}
